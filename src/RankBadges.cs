/// <summary>
/// The badge sprite of each major rank.
/// </summary>
internal sealed class RankBadges
{
    private readonly string[] _badgeSpriteNames;

    public RankBadges(string[] badgeSpriteNames)
    {
        _badgeSpriteNames = badgeSpriteNames;
    }

    public string GetBadgeSpriteByIndex(int majorRankIndex)
    {
        return _badgeSpriteNames[majorRankIndex];
    }
}
