/// <summary>
/// Declares one boolean value with a getter and setter, the same shape as IBoolToggle.
/// </summary>
internal interface IBoolValue
{
    bool GetValue();
    void SetValue(bool value);
}
