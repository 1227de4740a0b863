/*
 * Provides the camera's current orientation as a quaternion.
 */
using UnityEngine;

interface ICameraOrientation
{
    Quaternion GetCameraOrientation();
}
