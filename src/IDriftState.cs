/// <summary>
/// Holds a mutable drift amount through a float getter and setter.
/// </summary>
internal interface IDriftState
{
    float GetDriftAmount();
    void SetDriftAmount(float value);
}
