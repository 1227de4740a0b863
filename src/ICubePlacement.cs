/*
 * Checks whether a cube type may be placed at a given position and rotation.
 */
using UnityEngine;

internal interface ICubePlacement
{
    bool CanPlaceCube(Vector3 position, Quaternion rotation, CubeTypeID cubeType);
}
