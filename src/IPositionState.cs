/*
 * Holds grounded and moving flags and a position vector, each with its own getter and setter.
 */
using UnityEngine;

interface IPositionState
{
    bool IsGrounded();

    void SetGrounded(bool grounded);

    bool IsMoving();

    void SetMoving(bool moving);

    Vector3 GetPosition();

    void SetPosition(Vector3 position);
}
