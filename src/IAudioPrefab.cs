/*
 * Exposes a prefab, both through GetPrefab and through a property, plus a text string and two
 * audio event names.
 */
using UnityEngine;

internal interface IAudioPrefab
{
    GameObject GetPrefab();
    GameObject prefab_E { get; }
    string GetText();
    string audioEventHitMe { get; }
    string audioEventEnemyHitOther { get; }
}
