/*
 * Exposes a rigidbody, its GameObject, and a current position and velocity.
 */
using UnityEngine;

internal interface IRigidbodyProvider
{
    Rigidbody GetRigidbody();
    GameObject GetGameObject();
    Vector3 GetPosition();
    Vector3 GetVelocity();
}
