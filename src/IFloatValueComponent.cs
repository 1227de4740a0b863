/// <summary>
/// Getter and setter pair for one float value.
/// </summary>
interface IFloatValueComponent
{
	float GetValue();
	void SetValue(float value);
}
