/// <summary>
/// Pairs a category with a size and passes both unchanged to the base descriptor's constructor.
/// </summary>
internal sealed class SizedItemCategory : NonActivatableItemDescriptor2
{
	public SizedItemCategory(ItemCategory category, ItemSize size) : base(category, size)
	{
	}
}
