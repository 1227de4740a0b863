/*
 * Lists three weapon kinds, each paired with an ItemSize to build a SizedItemCategory.
 */
using UnityEngine;


public enum ItemCategory
{
	HandGun,
	Rifle,
	Shotgun
}
