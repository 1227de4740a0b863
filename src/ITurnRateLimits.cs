/// <summary>
/// Holds read-write maximum moving turn rates for the light and heavy cases.
/// </summary>
internal interface ITurnRateLimits
{
    float maxTurnRateMovingLight { get; set; }
    float maxTurnRateMovingHeavy { get; set; }
}
