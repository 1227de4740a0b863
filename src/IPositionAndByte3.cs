/*
 * Exposes a Vector3 position together with a Byte3 grid position.
 */
using UnityEngine;

internal interface IPositionAndByte3
{
    Vector3 GetPosition();
    Byte3 GetGridPosition();
}
