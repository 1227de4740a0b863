/// <summary>
/// Exposes a read-only force magnitude as a float.
/// </summary>
interface IForceSource
{
    float forceMagnitude { get; }
}
