/*
 * Reads and writes one Unity Vector3 position through a getter-setter pair.
 */
using UnityEngine;

interface IPositionComponent
{
	UnityEngine.Vector3 GetPosition();
	void SetPosition(UnityEngine.Vector3 position);
}
