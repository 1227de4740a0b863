/// <summary>
/// Exposes one read-only float for the maximum level rate.
/// </summary>
interface ILevelRateComponent
{
	float levelMaxRate { get; }
}
