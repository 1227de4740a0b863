/// <summary>
/// Sealed item descriptor that passes its category and size unchanged to
/// NonActivatableItemDescriptor2 and adds nothing else.
/// </summary>
internal sealed class CategorizedItemDescriptor : NonActivatableItemDescriptor2 {
    public CategorizedItemDescriptor(ItemCategory category, ItemSize size) : base(category, size) {
    }
}
