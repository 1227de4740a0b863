/// <summary>
/// Getter and setter pairs for a maximum speed and a turn speed.
/// </summary>
internal interface IMotionState
{
    float GetMaxSpeed();
    void SetMaxSpeed(float value);
    float GetTurnSpeed();
    void SetTurnSpeed(float value);
}
