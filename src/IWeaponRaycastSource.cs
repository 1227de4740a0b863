/// <summary>
/// Supplies a WeaponRaycast through a single getter method.
/// </summary>
internal interface IWeaponRaycastSource
{
    WeaponRaycast GetWeaponRaycast();
}
