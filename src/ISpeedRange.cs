/// <summary>
/// Supplies a minimum and a maximum speed through two float getters.
/// </summary>
internal interface ISpeedRange
{
    float GetMinSpeed();
    float GetMaxSpeed();
}
