/// <summary>
/// The rating and xp values that the upgrade button shows.
/// </summary>
internal static class WeaponRatingCalculator
{
    private const string DEFAULT_RANK_SPRITE_NAME = "RankBadgeDefault";

    // The rating bar is the progress within the current rank, which spans from
    // subRankInterval * rank up to its cap, subRankInterval * (rank + 1).
    public static float ComputeOverallWeaponRating(int weaponRating, int weaponRank, int subRankInterval)
    {
        float progress = (weaponRating - subRankInterval * weaponRank) / (float)subRankInterval;
        return UnityEngine.Mathf.Clamp01(progress);
    }

    public static string GetDefaultRankSpriteName()
    {
        return DEFAULT_RANK_SPRITE_NAME;
    }

    // The xp shown is the normalized xp times the xp that power needs.
    public static int ComputeXp(WeaponPowerData[] powers, int powerIndex, double normalizedXp)
    {
        return (int)(normalizedXp * powers[powerIndex].xp);
    }
}
