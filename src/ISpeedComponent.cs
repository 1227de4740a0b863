/// <summary>
/// Exposes one float speed through a single getter method.
/// </summary>
interface ISpeedComponent
{
	float GetSpeed();
}
