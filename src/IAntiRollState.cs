/// <summary>
/// Exposes a read-only anti-roll force and a settable flag that records whether it was applied.
/// </summary>
interface IAntiRollState
{
    float antirollForce { get; }
    bool antiRollForceApplied { get; set; }
}
