/// <summary>
/// Holds a single read-write float value named received.
/// </summary>
internal interface IReceivedValue
{
    float received { get; set; }
}
