/// <summary>
/// Supplies an array of wheel collider data entries.
/// </summary>
internal interface IWheelColliderSource
{
    WheelColliderData2[] GetColliders();
}
