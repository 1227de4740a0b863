/*
 * Reads and writes a boolean toggle and a float speed.
 */
using Svelto.ECS.Legacy;

interface IToggleValue
{
    bool GetToggle();

    void SetToggle(bool value);

    float GetSpeed();

    void SetSpeed(float speed);
}
