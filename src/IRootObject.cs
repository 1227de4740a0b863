/*
 * Exposes one read-only root GameObject for the implementer.
 */
using UnityEngine;

internal interface IRootObject
{
    GameObject rootGO { get; }
}
