/// <summary>
/// Declares one boolean value with a getter and setter, the same shape as IBoolValue.
/// </summary>
internal interface IBoolToggle
{
    bool GetValue();
    void SetValue(bool value);
}
