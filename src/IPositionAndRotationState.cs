/*
 * Read-write body state made of position, velocity, angular velocity and mass, alongside a
 * separate target position and target velocity pair.
 */
using UnityEngine;

internal interface IPositionAndRotationState
{
    Vector3 GetPosition();
    void SetPosition(Vector3 value);
    Vector3 GetVelocity();
    void SetVelocity(Vector3 value);
    Vector3 GetAngularVelocity();
    void SetAngularVelocity(Vector3 value);
    float GetMass();
    void SetMass(float value);
    Vector3 GetTargetPosition();
    void SetTargetPosition(Vector3 value);
    Vector3 GetTargetVelocity();
    void SetTargetVelocity(Vector3 value);
}
