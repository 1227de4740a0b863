/*
 * Read-only world spot position with outer and inner range values.
 */
using UnityEngine;

interface ISpotLightRangeComponent
{
	Vector3 spotPositionWorld { get; }
	float spotRange { get; }
	float innerSpotRange { get; }
}
