/*
 * Supplies a Unity Camera through a single getter method.
 */
using UnityEngine;

internal interface ICameraProvider
{
    Camera GetCamera();
}
