/// <summary>
/// Returns the item category of an implementing object.
/// </summary>
interface ICategoryProvider
{
    ItemCategory GetCategory();
}
