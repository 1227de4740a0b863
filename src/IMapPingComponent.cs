/*
 * Legacy map ping marker: reads initial colour, scale, camera distance and percentages; sets
 * scale, two colours and label.
 */
using Svelto.ES.Legacy;
using UnityEngine;

interface IMapPingComponent : IComponent
{
	Color GetMapPingInitialColor();
	Vector3 GetMapPingInitialScale();
	float GetCameraDistance();
	float GetDecresingColorPercentage();
	float GetScalingUpPercentage();
	void SetMapPingScale(Vector3 scale);
	void SetMapPingColor(Color color, Color secondaryColor);
	void SetMapPingLabel(string label);
}
