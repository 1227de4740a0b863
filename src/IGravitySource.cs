/*
 * Exposes a read-only gravity vector.
 */
using UnityEngine;

interface IGravitySource
{
    Vector3 gravity { get; }
}
