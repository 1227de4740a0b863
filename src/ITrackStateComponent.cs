/// <summary>
/// Reads and writes a track state value through a getter-setter pair.
/// </summary>
interface ITrackStateComponent
{
	aqu GetTrackState();
	void SetTrackState(aqu state);
}
