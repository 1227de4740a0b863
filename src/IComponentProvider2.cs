/// <summary>
/// Declares the same bvk getter as IComponentProvider, as a separate, unrelated type.
/// </summary>
internal interface IComponentProvider2
{
    bvk GetComponentData();
}
