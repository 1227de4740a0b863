/// <summary>
/// Holds mutable driving parameters as float get/set pairs for acceleration, braking, grip, top and
/// current speed, drag and steering; the contract fixes no units, ranges or order of calls.
/// </summary>
internal interface IDriveTuning
{
    float GetAcceleration();
    void SetAcceleration(float value);
    float GetBrakeForce();
    void SetBrakeForce(float value);
    float GetGripFactor();
    void SetGripFactor(float value);
    float GetTopSpeed();
    void SetTopSpeed(float value);
    float GetSpeed();
    void SetSpeed(float value);
    float GetDrag();
    void SetDrag(float value);
    float GetSteering();
    void SetSteering(float value);
}
