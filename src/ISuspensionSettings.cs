/// <summary>
/// Holds a read-write full suspension distance and wheel forward offset.
/// </summary>
interface ISuspensionSettings
{
    float fullSuspensionDistance { get; set; }
    float wheelForwardOffset { get; set; }
}
