/// <summary>
/// Getter and setter pair for one float scalar value.
/// </summary>
interface IScalarComponent
{
	float GetScalar();
	void SetScalar(float scalar);
}
