/// <summary>
/// Identifies an item by its name string and its CubeTypeID.
/// </summary>
internal interface IItemIdentity
{
    string GetItemName();
    CubeTypeID GetCubeType();
}
