/// <summary>
/// Holds the current turning flag and the previous one for comparison.
/// </summary>
interface ITurningStateComponent
{
	bool turning { get; set; }
	bool previousTurningState { get; set; }
}
