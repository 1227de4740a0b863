/// <summary>
/// Holds the current slope scalar as a single read-write float value.
/// </summary>
internal interface ISlopeState
{
    float currentSlopeScalar { get; set; }
}
