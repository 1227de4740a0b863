/// <summary>
/// Names the fields of a battle result: experience gains and totals, level changes, season and clan
/// figures, robits, captions, long-play reduction and tier display.
/// </summary>
enum BattleResultField
{
    BATTLE_XP,
    PARTY_XP,
    PREMIUM_XP,
    TIER_XP,
    MASTERY_XP,
    TOTAL_GAINED_XP,
    TOTAL_XP,
    LEVEL,
    LEVELS_GAINED,
    SEASON_XP,
    CLAN_AVERAGE_XP,
    CLAN_TOTAL_XP,
    CLAN_ROBITS,
    LONG_PLAY_REDUCTION_ACTUAL_AMOUNT,
    PARTY_XP_CAPTION,
    PREMIUM_CAPTION,
    TIER_XP_CAPTION,
    MASTERY_XP_CAPTION,
    ROBITS,
    PREMIUM_ROBITS,
    LONG_PLAY_REDUCTION_CAPTION,
    LONG_PLAY_WARNING_TYPE,
    TIER_IS_SHOWN
}
