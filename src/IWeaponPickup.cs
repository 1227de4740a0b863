/*
 * Exposes a pickup's GameObject and its name string.
 */
using UnityEngine;

internal interface IWeaponPickup
{
    GameObject GetPickupObject();
    string GetPickupName();
}
