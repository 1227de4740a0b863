/// <summary>
/// Single float ratio readable and writable through a getter and setter.
/// </summary>
internal interface IFloatRatio
{
    float GetRatio();
    void SetRatio(float value);
}
