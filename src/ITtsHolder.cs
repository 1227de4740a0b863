/// <summary>
/// Holds a read-write value of type fmy under the TTS property.
/// </summary>
internal interface ITtsHolder
{
    fmy TTS { get; set; }
}
