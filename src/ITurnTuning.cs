/// <summary>
/// Read-only tangential acceleration and maximum speed values used for turning.
/// </summary>
internal interface ITurnTuning
{
    float turnTangentalAcceleration { get; }
    float turnTangentalMaxSpeed { get; }
}
