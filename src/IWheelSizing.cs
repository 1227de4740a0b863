/// <summary>
/// Read-write wheel radius and inverse circumference, held as two separate properties.
/// </summary>
internal interface IWheelSizing
{
    float wheelRadius { get; set; }
    float inverseCircumference { get; set; }
}
