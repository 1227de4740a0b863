/// <summary>
/// Read-only names of a looping audio event and its parameter.
/// </summary>
interface ILoopAudioComponent
{
	string loopAudioEvent { get; }
	string loopAudioParameter { get; }
}
