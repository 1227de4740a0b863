/// <summary>
/// Exposes a single bool check, IsSatisfied, for a condition.
/// </summary>
interface IConditionComponent
{
	bool IsSatisfied();
}
