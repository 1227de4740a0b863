/// <summary>
/// Holds mutable spin speed, acceleration and damping as float get/set pairs.
/// </summary>
internal interface IRotorTuning
{
    float GetSpinSpeed();
    void SetSpinSpeed(float value);
    float GetSpinAcceleration();
    void SetSpinAcceleration(float value);
    float GetSpinDamping();
    void SetSpinDamping(float value);
}
