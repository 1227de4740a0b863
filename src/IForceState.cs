/*
 * Holds a flag for whether a force was applied and the force's direction, both settable.
 */
using UnityEngine;

interface IForceState
{
    bool forceApplied { get; set; }
    Vector3 forceDirection { get; set; }
}
