/// <summary>
/// Lists upgrade outcomes; None is zero, which is the value an unset UpgradeStatus field has by
/// default.
/// </summary>
internal enum UpgradeStatus
{
    None,
    NotEnoughRobitsForUpgrade,
    BayUpgradePossible,
    MaxUpgradeReached,
}
