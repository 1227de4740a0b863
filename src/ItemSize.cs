/*
 * Four size values passed alongside an ItemCategory when constructing a SizedItemCategory.
 */
using UnityEngine;


public enum ItemSize
{
	Small,
	Medium,
	T0,
	NotAWeapon
}
