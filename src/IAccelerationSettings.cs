/// <summary>
/// Holds read-write acceleration values for a light case and a heavy case.
/// </summary>
interface IAccelerationSettings
{
    float accelerationLight { get; set; }
    float accelerationHeavy { get; set; }
}
