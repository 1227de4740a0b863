/*
 * Supplies a primary and secondary prefab GameObject plus a text label.
 */
using UnityEngine;

interface IDualPrefabComponent
{
	GameObject GetPrimaryPrefab();
	GameObject GetSecondaryPrefab();
	string GetLabel();
}
