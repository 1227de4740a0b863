/// <summary>
/// Gets and sets maximum speed, maximum torque and an enabled flag, and offers a reset call.
/// </summary>
interface IPlayerTuning
{
    void SetMaxSpeed(float maxSpeed);

    float GetMaxSpeed();

    void SetMaxTorque(float maxTorque);

    float GetMaxTorque();

    void SetEnabled(bool enabled);

    bool IsEnabled();

    void Reset();
}
