/*
 * Bundles a distance factor, target and smooth distances, and target and smooth positions.
 */
using UnityEngine;

struct PhysicsSnapshot
{
    public float DistanceFactor;

    public float TargetDistance;

    public Vector3 Position;

    public float SmoothDistance;

    public Vector3 SmoothPosition;
}
