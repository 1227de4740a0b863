/*
 * Marks an item descriptor as activable; category and size go to ItemDescriptor.
 */
using UnityEngine;
using UnityEngine.UI;



internal class ActivableItemDescriptor : ItemDescriptor {


    public ActivableItemDescriptor(ItemCategory category,ItemSize size) : base(category,size) {

    }

	/// <summary>
	/// Always true, whatever the category or size.
	/// </summary>
	public override bool isActivable{
		get{return true;}
	}
}
