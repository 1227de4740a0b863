/// <summary>
/// Exposes a single float duration through one getter method.
/// </summary>
interface IDurationComponent
{
	float GetDuration();
}
