/*
 * Read-only pose made of a position vector and a rotation quaternion.
 */
using UnityEngine;

internal interface ITransformPose
{
    Vector3 GetPosition();
    Quaternion GetRotation();
}
