/*
 * Supplies a root GameObject through a getter, with no setter.
 */
using UnityEngine;

internal interface IRootObjectProvider
{
    GameObject GetRootObject();
}
