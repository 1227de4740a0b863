/// <summary>
/// Exposes read-only drift tuning: an acceleration and a maximum speed angle.
/// </summary>
internal interface IDriftSettings
{
    float driftAcceleration { get; }
    float driftMaxSpeedAngle { get; }
}
