/// <summary>
/// Maps an item's category and size to its item descriptor key and back. The key is
/// (category + 1) * 100 + size, so that key 0 stays free for an empty slot.
/// </summary>
internal static class WeaponCategoryMapper
{
    private const int CATEGORY_FACTOR = 100;

    public static int GetItemDescriptorKey(ItemCategory category, ItemSize size)
    {
        return ((int)category + 1) * CATEGORY_FACTOR + (int)size;
    }

    public static void ExtractItemCategoryAndSize(int itemDescriptorKey, out int itemCategory, out int itemSize)
    {
        itemCategory = itemDescriptorKey / CATEGORY_FACTOR - 1;
        itemSize = itemDescriptorKey % CATEGORY_FACTOR;
    }
}
