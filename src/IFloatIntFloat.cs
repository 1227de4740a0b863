/// <summary>
/// Gives read-only access to two float values and one int value.
/// </summary>
internal interface IFloatIntFloat
{
    float GetFirstFloat();
    int GetIntValue();
    float GetSecondFloat();
}
