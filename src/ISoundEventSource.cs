/// <summary>
/// Exposes a sound event name as a read-only string.
/// </summary>
internal interface ISoundEventSource
{
    string soundEvent { get; }
}
