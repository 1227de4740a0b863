/*
 * Returns a prefab game object together with a prefab name string.
 */
using UnityEngine;

interface IPrefabNamed
{
    GameObject GetPrefab();

    string GetPrefabName();
}
