/*
 * Exposes a support parent game object.
 */
using UnityEngine;

interface ISupportParentProvider
{
    GameObject supportParent { get; }
}
