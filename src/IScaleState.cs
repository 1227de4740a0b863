/// <summary>
/// Single float scale value exposed through a getter and setter pair.
/// </summary>
internal interface IScaleState
{
    float GetScale();
    void SetScale(float value);
}
