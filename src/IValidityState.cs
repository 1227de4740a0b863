/// <summary>
/// Exposes a read-only validity flag and whether it affects maximum speed.
/// </summary>
internal interface IValidityState
{
    bool isValid { get; }
    bool affectsMaxSpeed { get; }
}
