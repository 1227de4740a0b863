/// <summary>
/// Read-only flags for being off screen and being in range.
/// </summary>
interface IVisibilityStateComponent
{
	bool offScreen { get; }
	bool inRange { get; }
}
