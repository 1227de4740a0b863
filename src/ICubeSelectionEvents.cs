/*
 * Holds the current cube selection, made of a type, an index, flags and a weapon, with a setter
 * and getter for each, and add/remove listener pairs notified on type, weapon and index changes;
 * the flags have no change event.
 */
using System;

internal interface ICubeSelectionEvents
{
    void AddOnCubeTypeChanged(Action<CubeTypeID> listener);
    void RemoveOnCubeTypeChanged(Action<CubeTypeID> listener);
    void AddOnWeaponChanged(Action<WeaponData> listener);
    void RemoveOnWeaponChanged(Action<WeaponData> listener);
    void AddOnIndexChanged(Action<int> listener);
    void RemoveOnIndexChanged(Action<int> listener);
    void SetCubeType(CubeTypeID cubeType);
    CubeTypeID GetCubeType();
    void SetIndex(int index);
    int GetIndex();
    void SetFlags(byte flags);
    byte GetFlags();
    void SetWeapon(WeaponData weapon);
    WeaponData GetWeapon();
}
