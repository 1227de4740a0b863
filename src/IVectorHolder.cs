/*
 * Gets and sets a single Vector3 through a getter and setter pair.
 */
using UnityEngine;

internal interface IVectorHolder
{
    Vector3 GetVector();
    void SetVector(Vector3 vector);
}
