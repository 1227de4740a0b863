/// <summary>
/// Declares a single SetEnabled method with no matching getter.
/// </summary>
internal interface IToggleable
{
    void SetEnabled(bool enabled);
}
