/*
 * Holds mutable weapon slot data: the weapon GameObject, ammo, level and a WeaponRaycast; its
 * raycast getter matches IWeaponRaycastSource without implementing it.
 */
using UnityEngine;

internal interface IWeaponSlots
{
    GameObject GetWeaponObject();
    void SetWeaponObject(GameObject weaponObject);
    int GetWeaponAmmo();
    void SetWeaponAmmo(int ammo);
    int GetWeaponLevel();
    void SetWeaponLevel(int level);
    WeaponRaycast GetWeaponRaycast();
    void SetWeaponRaycast(WeaponRaycast weaponRaycast);
}
