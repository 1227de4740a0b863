/*
 * Holds two read-write Vector3 values: a pending force and a pending velocity-change force.
 */
using UnityEngine;

internal interface IPendingForces
{
    Vector3 pendingForce { get; set; }
    Vector3 pendingVelocityChangeForce { get; set; }
}
