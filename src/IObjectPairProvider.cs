/*
 * Returns two separate game objects through first and second getters.
 */
using UnityEngine;

interface IObjectPairProvider
{
    GameObject GetFirstObject();

    GameObject GetSecondObject();
}
