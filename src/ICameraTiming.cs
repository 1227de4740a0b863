/// <summary>
/// Holds three read-write camera timing floats: teleport time, camera time and camera delay.
/// </summary>
internal interface ICameraTiming
{
    float teleportTime { get; set; }
    float cameraTime { get; set; }
    float cameraDelay { get; set; }
}
