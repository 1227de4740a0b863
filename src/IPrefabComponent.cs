/*
 * Supplies a single prefab GameObject through one getter method.
 */
using UnityEngine;

interface IPrefabComponent
{
	GameObject GetPrefab();
}
