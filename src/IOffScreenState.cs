/// <summary>
/// Holds write-only flags for being off screen and for being in range.
/// </summary>
internal interface IOffScreenState
{
    bool isOffScreen { set; }
    bool isInRange { set; }
}
