/// <summary>
/// Passes an item category and size unchanged to its base constructor, adding nothing else.
/// </summary>
internal sealed class SizedItemFilter : NonActivatableItemDescriptor2 {
  public SizedItemFilter(ItemCategory category, ItemSize size) : base(category, size) {
  }
}
