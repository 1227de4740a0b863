/*
 * Gets and sets three separate Vector3 values through three getter and setter pairs.
 */
using UnityEngine;

internal interface IVectorTriple
{
    Vector3 GetFirstVector();
    void SetFirstVector(Vector3 value);
    Vector3 GetSecondVector();
    void SetSecondVector(Vector3 value);
    Vector3 GetThirdVector();
    void SetThirdVector(Vector3 value);
}
