/// <summary>
/// Exposes an ItemDescriptor through a read-only property.
/// </summary>
internal interface IItemDescriptorHolder
{
    ItemDescriptor itemDescriptor { get; }
}
