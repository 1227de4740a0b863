/*
 * Returns two separate visual game objects through first and second getters.
 */
using UnityEngine;

interface IVisualPairProvider
{
    GameObject GetFirstVisual();

    GameObject GetSecondVisual();
}
