/*
 * Supplies primary, secondary and effect prefabs plus a float duration.
 */
using UnityEngine;

internal interface IPrefabSource
{
    GameObject GetPrimaryPrefab();
    GameObject GetSecondaryPrefab();
    GameObject GetEffectPrefab();
    float GetDuration();
}
