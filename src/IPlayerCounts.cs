/// <summary>
/// Reports a player count and whether the mode is team-based and whether it is ranked.
/// </summary>
internal interface IPlayerCounts
{
    int GetPlayerCount();
    bool IsTeamMode();
    bool IsRanked();
}
