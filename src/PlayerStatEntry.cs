/// <summary>
/// Records one int stat value for a player id, keyed by InGameStatId.
/// </summary>
internal struct PlayerStatEntry
{
    public int PlayerId;
    public InGameStatId StatId;
    public int StatValue;
}
