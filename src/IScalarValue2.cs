/// <summary>
/// Reads and writes a single float value through a getter and a setter.
/// </summary>
interface IScalarValue2
{
    float GetValue();

    void SetValue(float value);
}
