/*
 * Holds four position vectors, A through D, each read and written through its own getter and
 * setter.
 */
using UnityEngine;

interface IPositionTriplet
{
    Vector3 GetPositionA();

    void SetPositionA(Vector3 position);

    Vector3 GetPositionB();

    void SetPositionB(Vector3 position);

    Vector3 GetPositionC();

    void SetPositionC(Vector3 position);

    Vector3 GetPositionD();

    void SetPositionD(Vector3 position);
}
