/*
 * Pairs getter and setter methods for light and heavy acceleration, light and heavy braking, and
 * reverse speed, each passed as a float.
 */
using Svelto.ECS.Legacy;

interface IAccelerationTuning2
{
    float GetAccelerationLight();

    void SetAccelerationLight(float value);

    float GetAccelerationHeavy();

    void SetAccelerationHeavy(float value);

    float GetBrakeLight();

    void SetBrakeLight(float value);

    float GetBrakeHeavy();

    void SetBrakeHeavy(float value);

    float GetReverseSpeed();

    void SetReverseSpeed(float value);
}
