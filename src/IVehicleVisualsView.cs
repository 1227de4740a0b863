/*
 * Exposes the scene objects and tuning values behind a vehicle's line, trail and boost visuals.
 * Most members are read-only getters; only alpha and the low-trail-graphics flag can be set. Alpha
 * has both a current and a default getter, so a caller can restore it with
 * SetAlpha(GetAlphaDefaultValue()).
 */
using UnityEngine;

internal interface IVehicleVisualsView
{
	UnityEngine.GameObject GetLineObject();

	UnityEngine.GameObject GetVisual();

	UnityEngine.TrailRenderer GetTrailRenderer();

	Transform GetActiveParent();

	Material GetBoostFXMaterial();

	float GetBoostSlope();

	float GetMaxCircleSlopeOffset();

	float GetCurrentCircleSlopeOffset();

	Vector3 GetCirclePosition();

	float GetAlpha();

	float GetAlphaDefaultValue();

	void SetAlpha(float alpha);

	bool HasLowTrailGraphics();

	void SetHasLowTrailGraphics(bool val);

	float GetLowSpawnDistance();

	float GetNormalSpawnDistance();

	float GetCurrentTrailSpawnDistance();

	float GetTrailIntensityMultiplier();

	float GetTrailVisualIntensityMultiplier();
}
