/// <summary>
/// Single float rotation value exposed through a getter and setter pair.
/// </summary>
internal interface IRotationState2
{
    float GetRotation();
    void SetRotation(float value);
}
