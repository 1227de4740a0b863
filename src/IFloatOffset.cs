/// <summary>
/// Single float offset readable and writable through a getter and setter.
/// </summary>
internal interface IFloatOffset
{
    float GetOffset();
    void SetOffset(float value);
}
