/*
 * Robot stats view in which health, shield, speed, armor and energy each have a current-value
 * getter and a maximum getter and setter, two renderers are exposed, and three dispatchers report
 * damage, destruction and repair.
 */
using UnityEngine;

internal interface IRobotView
{
    float GetHealth();
    float GetMaxHealth();
    void SetMaxHealth(float value);
    float GetShield();
    float GetMaxShield();
    void SetMaxShield(float value);
    Renderer GetPrimaryRenderer();
    Renderer GetSecondaryRenderer();
    float GetSpeed();
    float GetMaxSpeed();
    void SetMaxSpeed(float value);
    float GetArmor();
    float GetMaxArmor();
    void SetMaxArmor(float value);
    float GetEnergy();
    float GetMaxEnergy();
    void SetMaxEnergy(float value);
    Svelto.ECS.Legacy.Dispatcher<IRobotView, int> GetOnDamaged();
    Svelto.ECS.Legacy.Dispatcher<IRobotView, int> GetOnDestroyed();
    Svelto.ECS.Legacy.Dispatcher<IRobotView, int> GetOnRepaired();
}
