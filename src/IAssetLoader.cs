/*
 * Loads assets by type, optionally under a parent object, and creates or loads named game objects
 * under a parent.
 */
using System;
using UnityEngine;

interface IAssetLoader
{
    RemoteEventsManager LoadAsset(Type type);

    ComponentProvider LoadAssetAt(Type type, GameObject parent);

    GameObject CreateObjectAt(string name, GameObject parent);

    GameObject LoadObjectAt(string name, GameObject parent);
}
