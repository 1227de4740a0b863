/*
 * Supplies primary and secondary prefabs along with an associated text string.
 */
using UnityEngine;

internal interface IPrefabAndText
{
    GameObject GetPrimaryPrefab();
    GameObject GetSecondaryPrefab();
    string GetText();
}
