/// <summary>
/// Legacy Svelto component contract that offers one call to stop audio.
/// </summary>
internal interface IAudioStopper : Svelto.ES.Legacy.IComponent
{
    void StopAudio();
}
