/*
 * Returns two separate prefab game objects through A and B getters.
 */
using UnityEngine;

interface IPrefabProvider
{
    GameObject GetPrefabA();

    GameObject GetPrefabB();
}
