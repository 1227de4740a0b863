/// <summary>
/// Single float value exposed through a matching getter and setter pair.
/// </summary>
internal interface IFloatControl
{
    float GetValue();
    void SetValue(float value);
}
