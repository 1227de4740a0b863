/// <summary>
/// Exposes a read-only array of simulation wheel collider data.
/// </summary>
internal interface IWheelDataSource
{
    Simulation.WheelColliderData[] wheelData { get; }
}
