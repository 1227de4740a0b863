/*
 * Returns a single game object through a getter.
 */
using UnityEngine;

interface IObjectProvider
{
    GameObject GetObject();
}
