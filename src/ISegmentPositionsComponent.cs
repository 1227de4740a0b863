/*
 * Returns the two Vector3 positions that define a segment.
 */
using UnityEngine;

interface ISegmentPositionsComponent
{
	UnityEngine.Vector3 GetFirstPosition();
	UnityEngine.Vector3 GetSecondPosition();
}
