/// <summary>
/// Holds read-write turn acceleration values for the light and heavy cases.
/// </summary>
internal interface ITurnAcceleration
{
    float turnAccelerationLight { get; set; }
    float turnAccelerationHeavy { get; set; }
}
