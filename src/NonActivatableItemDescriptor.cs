/*
 * Item descriptor, built from a category and size, that can never be activated.
 */
using UnityEngine;

internal sealed class NonActivatableItemDescriptor : ItemDescriptor
{
	public NonActivatableItemDescriptor(ItemCategory category, ItemSize size)
		: base(category, size)
	{
	}
    /// <summary>
    /// Always false, whatever category or size was given.
    /// </summary>
    public override bool isActivable {
        get { return false; }
    }
}
