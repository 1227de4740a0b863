/*
 * Reports weapon range, a list of cbb targets, a target limit and a target type, and can be reset.
 */
using System.Collections.Generic;
using Simulation.Hardware.Weapons;

internal interface IWeaponTargeting
{
    float GetRange();
    List<cbb> GetTargets();
    int GetMaxTargets();
    TargetType GetTargetType();
    void Reset();
}
