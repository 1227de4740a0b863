/// <summary>
/// Receives audio notifications: a general audio event, and the start and the stop of an audio
/// source.
/// </summary>
internal interface IAudioHandlers
{
    void OnAudioEvent(AudioEventData data);
    void OnAudioStarted(AudioSourceInfo info);
    void OnAudioStopped(AudioSourceInfo info);
}
