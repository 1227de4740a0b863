/// <summary>
/// Read-only rotor tuning: two radii, tilt angles, and hover angle and ratio limits.
/// </summary>
interface IRotorSettingsComponent
{
	float rotorRadius { get; }
	float zeroTiltRadius { get; }
	float tiltDegrees { get; }
	float movementTilt { get; }
	float bankTilt { get; }
	float fullHoverAngle { get; }
	float minHoverAngle { get; }
	float minHoverRatio { get; }
}
