/// <summary>
/// Exposes a single read-only float for the down-angle force.
/// </summary>
internal interface IDownForce
{
    float downAngleForce { get; }
}
