/*
 * Gets and sets a Vector3 position through a getter and setter pair.
 */
using UnityEngine;

internal interface IPositionHolder
{
    Vector3 GetPosition();
    void SetPosition(Vector3 position);
}
