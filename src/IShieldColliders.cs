/*
 * Exposes shield colliders of type dev, a MeshCollider, and a read-write flag for the machine
 * block collider.
 */
using UnityEngine;

internal interface IShieldColliders
{
    dev enterRangeShieldCollider { get; }
    dev shieldCapsuleCollider { get; }
    dev[] shieldSphereColliders { get; }
    MeshCollider shieldMeshCollider { get; }
    bool machineBlockColliderEnabled { get; set; }
}
