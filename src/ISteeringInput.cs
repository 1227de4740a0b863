/// <summary>
/// Holds a read-write steering angle as a float.
/// </summary>
interface ISteeringInput
{
    float steeringAngle { get; set; }
}
