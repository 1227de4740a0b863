/*
 * Read-write motion tuning for acceleration, braking, maximum speed, gear and steering, plus a
 * set-dispatcher carrying a bool for boost changes.
 */
using Svelto.ECS;

internal interface IMotionTuning
{
    float GetAcceleration();
    void SetAcceleration(float value);
    float GetBraking();
    void SetBraking(float value);
    float GetMaxSpeed();
    void SetMaxSpeed(float value);
    int GetGear();
    void SetGear(int value);
    float GetSteering();
    void SetSteering(float value);
    DispatchOnSet<bool> GetIsBoostedChanged();
}
