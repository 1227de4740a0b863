/// <summary>
/// Reload time exposed as a float through a getter and setter pair.
/// </summary>
internal interface IReloadTuning
{
    float GetReloadTime();
    void SetReloadTime(float value);
}
