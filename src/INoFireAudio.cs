/// <summary>
/// Exposes the noFireAudio string as a read-only property.
/// </summary>
internal interface INoFireAudio
{
    string noFireAudio { get; }
}
