/// <summary>
/// An item by its category and size; each kind says whether it can be activated.
/// </summary>
internal abstract class ItemDescriptor
{
    public readonly ItemCategory itemCategory;

    public readonly ItemSize itemSize;

    protected ItemDescriptor(ItemCategory category, ItemSize size)
    {
        itemCategory = category;
        itemSize = size;
    }

    public abstract bool isActivable { get; }
}
