/// <summary>
/// Read-only source of a single angular damping value for a body.
/// </summary>
internal interface IDampedBody
{
    float angularDamping { get; }
}
