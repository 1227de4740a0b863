/*
 * Places cubes by position, rotation and type; CanPlaceCube and GetInvalidPlacementReason let
 * callers check beforehand, and PlaceCube also takes a force flag.
 */
using UnityEngine;

interface ICubePlacementService
{
	void PlaceCube(Vector3 position, Quaternion rotation, CubeTypeID cubeTypeId, bool force);
	bool CanPlaceCube(Vector3 position, Quaternion rotation, CubeTypeID cubeTypeId);
	InvalidPlacementType GetInvalidPlacementReason(Vector3 position, Quaternion rotation, CubeTypeID cubeTypeId);
	bool IsPlacementValid();
	void ClearPlacement();
}
