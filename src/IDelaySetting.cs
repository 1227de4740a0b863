/*
 * Reads and writes a single float delay through a getter and a setter.
 */
using Svelto.ECS.Legacy;

interface IDelaySetting
{
    float GetDelay();

    void SetDelay(float delay);
}
