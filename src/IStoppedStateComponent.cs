/// <summary>
/// Holds the current stopped flag and the previous one for comparison.
/// </summary>
interface IStoppedStateComponent
{
	bool stopped { get; set; }
	bool previousStoppedState { get; set; }
}
