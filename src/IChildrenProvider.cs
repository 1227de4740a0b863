/// <summary>
/// Returns the child pickups of an implementing object as an array.
/// </summary>
interface IChildrenProvider
{
    Pickup[] GetChildren();
}
