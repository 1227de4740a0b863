/*
 * Sealed descriptor that passes an item category and size unchanged to its base constructor.
 */
using UnityEngine;

internal sealed class SizedItemEntry : NonActivatableItemDescriptor2
{
	public SizedItemEntry(ItemCategory category, ItemSize size) : base(category, size)
	{
	}
}
