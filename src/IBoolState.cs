/// <summary>
/// Single boolean value exposed through a matching getter and setter pair.
/// </summary>
internal interface IBoolState
{
    bool GetValue();
    void SetValue(bool value);
}
