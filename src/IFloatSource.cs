/// <summary>
/// Read-only source of one float value, offering no setter at all.
/// </summary>
internal interface IFloatSource
{
    float GetValue();
}
