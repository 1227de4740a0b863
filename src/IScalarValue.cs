/// <summary>
/// Gets and sets a single float value.
/// </summary>
internal interface IScalarValue
{
    float GetValue();
    void SetValue(float value);
}
