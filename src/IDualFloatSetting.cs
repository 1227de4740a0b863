/// <summary>
/// Holds two independent float values, each with its own getter and setter.
/// </summary>
interface IDualFloatSetting
{
    float GetFirstValue();

    void SetFirstValue(float value);

    float GetSecondValue();

    void SetSecondValue(float value);
}
