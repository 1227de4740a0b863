// Types that only signatures of this code name: declared empty; and the weapon upgrade data.
namespace Services.Web.Photon
{
    internal class PlayerAnalyticsGlobalParametersData
    {
    }

    internal class SessionCreationResponseCode
    {
    }

    internal class ValidateRobotForBrawlResult
    {
    }

    /// <summary>
    /// A weapon's upgrade state as the server sends it; xp is normalized against the next power.
    /// </summary>
    internal sealed class WeaponUpgradeData
    {
        public double normalizedWeaponXp;

        public int weaponPowerIndex;

        public int weaponRating;

        public int weaponRank;
    }
}
