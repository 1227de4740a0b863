/// <summary>
/// Holds settable light and heavy maxima for the stopped turn rate, plus a fixed read-only maximum.
/// </summary>
interface ITurnRateSettings
{
    float maxTurnRateStoppedLight { get; set; }
    float maxTurnRateStoppedHeavy { get; set; }
    float fixedMaxTurnRateStopped { get; }
}
