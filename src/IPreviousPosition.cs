/*
 * Holds a single read-write previous position vector for the implementer.
 */
using UnityEngine;

internal interface IPreviousPosition
{
    Vector3 previousPos { get; set; }
}
