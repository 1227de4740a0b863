/*
 * Extends ICubeFactory with creating a cube GameObject by type, optionally active.
 */
using UnityEngine;

interface ICubeObjectFactory : ICubeFactory
{
	GameObject CreateCubeObject(CubeTypeID cubeTypeId, bool active);
}
