/// <summary>
/// Provides two read-only friction stiffness values, one for stopped and one for moving.
/// </summary>
internal interface IFrictionStiffness
{
    float stoppedFrictionStiffness { get; }
    float movingFrictionStiffness { get; }
}
