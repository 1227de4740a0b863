/// <summary>
/// Twelve item info keys numbered zero to eleven, covering lock state, season xp multiplier, text
/// fields, images, game mode and first victory bonus.
/// </summary>
internal enum ItemInfoField
{
    LOCKED = 0,
    NO_LONGER_USED = 1,
    BONUS_SEASON_XP_MULTIPLIER = 2,
    BONUS_SEASON_XP_MULTIPLIER_STRING = 3,
    TITLE = 4,
    DESCRIPTION = 5,
    RULES = 6,
    DETAILS_IMAGE = 7,
    DETAILS_IMAGE_OFF = 8,
    DETAILS_TOP_IMAGE = 9,
    GAME_MODE = 10,
    FIRST_VICTORY_BONUS = 11,
}
