/// <summary>
/// Vertical aim tuning: speed, damping, smoothing, acceleration and inertia getters, plus optional
/// world-space angle limits, offset and multiplier.
/// </summary>
interface IVerticalAimComponent
{
	float GetVerticalSpeed();
	float GetVerticalDamping();
	float GetVerticalSmoothing();
	float GetVerticalAcceleration();
	float GetVerticalInertia();
	bool enableWorldSpaceLimit { get; }
	float maxVerticalAngleWorld { get; }
	float minVerticalAngleWorld { get; }
	float verticalAngleOffset { get; }
	float verticalAngleMultiplier { get; }
}
