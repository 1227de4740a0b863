/// <summary>
/// Get and set pairs for drive tuning. Nothing here limits any value to a range.
/// </summary>
internal interface IDriveTuning
{
    float GetSpeed();
    void SetSpeed(float value);
    float GetAcceleration();
    void SetAcceleration(float value);
    float GetDrag();
    void SetDrag(float value);
    float GetSteering();
    void SetSteering(float value);
    float GetBrakeForce();
    void SetBrakeForce(float value);
}
