/*
 * Gets and sets two vectors plus speed, acceleration, drag and limit floats, each through its own
 * getter and setter.
 */
using UnityEngine;

interface IMovementTuning
{
    Vector3 GetVectorA();

    void SetVectorA(Vector3 value);

    Vector3 GetVectorB();

    void SetVectorB(Vector3 value);

    float GetSpeed();

    void SetSpeed(float speed);

    float GetAcceleration();

    void SetAcceleration(float acceleration);

    float GetDrag();

    void SetDrag(float drag);

    float GetLimit();

    void SetLimit(float limit);
}
