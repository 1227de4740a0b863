/// <summary>
/// Steering settings and state: settable angles, reductions, multiplier and straight flag, with
/// read-only keyboard limits and fixed speed.
/// </summary>
interface ISteeringComponent
{
	bool steerable { get; set; }
	float maxSteeringReduction { get; set; }
	float maxSteeringAngle { get; set; }
	float maxSteeringReductionKeyboard { get; }
	float maxSteeringAngleKeyboard { get; }
	float currentSteeringAngle { get; set; }
	bool steeringStraight { get; set; }
	float maxSteeringMultiplier { get; set; }
	float fixedSteeringSpeed { get; }
}
