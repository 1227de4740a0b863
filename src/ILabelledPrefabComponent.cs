/*
 * Supplies one prefab GameObject together with its text label.
 */
using UnityEngine;

interface ILabelledPrefabComponent
{
	GameObject GetPrefab();
	string GetLabel();
}
