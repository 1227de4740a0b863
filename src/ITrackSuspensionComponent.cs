/// <summary>
/// Exposes a read-only array of TrackSuspensionItem entries for a track.
/// </summary>
interface ITrackSuspensionComponent
{
	Simulation.TrackSuspensionItem[] suspensionItems { get; }
}
