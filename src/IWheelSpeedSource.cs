/// <summary>
/// Holds a read-write wheel speed as a float.
/// </summary>
interface IWheelSpeedSource
{
    float wheelSpeed { get; set; }
}
