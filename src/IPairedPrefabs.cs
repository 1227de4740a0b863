/*
 * Supplies two prefabs, a primary and a secondary one, through separate methods.
 */
using UnityEngine;

internal interface IPairedPrefabs
{
    GameObject GetPrimaryPrefab();
    GameObject GetSecondaryPrefab();
}
