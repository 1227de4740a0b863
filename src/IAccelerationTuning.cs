/// <summary>
/// Groups four settable acceleration values: light and heavy delays, a percentage and a force start
/// time.
/// </summary>
internal interface IAccelerationTuning
{
	float accelerationDelayLight { get; set; }
	float accelerationDelayHeavy { get; set; }
	float accelerationPercent { get; set; }
	float startApplyForceTime { get; set; }
}
