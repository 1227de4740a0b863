/*
 * Item descriptor whose items always report as not activatable.
 */
using UnityEngine;

class NonActivatableItemDescriptor2 : ItemDescriptor
{
    public NonActivatableItemDescriptor2(ItemCategory category, ItemSize size) : base(category, size)
    {
    }

    /// <summary>
    /// Fixed false, whatever the category or size given.
    /// </summary>
    override public bool isActivable
    {
        get
        { return false; }
    }
}
