/// <summary>
/// Settable hover tuning in light and heavy variants: height change speed and acceleration, plus
/// strafe, turn and level acceleration.
/// </summary>
interface IHoverAccelerationSettingsComponent
{
	float heightMaxChangeSpeedLight { get; set; }
	float heightMaxChangeSpeedHeavy { get; set; }
	float heightAccelerationLight { get; set; }
	float heightAccelerationHeavy { get; set; }
	float strafeAccelerationLight { get; set; }
	float strafeAccelerationHeavy { get; set; }
	float turnAccelerationLight { get; set; }
	float turnAccelerationHeavy { get; set; }
	float levelAccelerationLight { get; set; }
	float levelAccelerationHeavy { get; set; }
}
