/// <summary>
/// Returns bvk component data; IComponentProvider2 declares an identical member.
/// </summary>
internal interface IComponentProvider
{
    bvk GetComponentData();
}
