/*
 * Exposes a rigidbody with its linear and angular velocity, a list of renderers, and a kinematic
 * flag that can be read and set.
 */
using UnityEngine;
using Svelto.DataStructures;

interface IRigidbodyHolder
{
    Rigidbody GetRigidbody();

    Vector3 GetVelocity();

    Vector3 GetAngularVelocity();

    FasterList<Renderer> GetRenderers();

    bool IsKinematic();

    void SetKinematic(bool kinematic);
}
