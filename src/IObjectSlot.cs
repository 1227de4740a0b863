/*
 * Holds one game object that can be read and replaced.
 */
using UnityEngine;

interface IObjectSlot
{
    GameObject GetObject();

    void SetObject(GameObject value);
}
