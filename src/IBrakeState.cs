/// <summary>
/// Reports brake force and braking state, and reads and sets the handbrake flag.
/// </summary>
interface IBrakeState
{
    float GetBrakeForce();

    bool IsBraking();

    bool IsHandbrakeOn();

    void SetHandbrake(bool handbrakeOn);
}
