/*
 * Reads and writes a single float range through a getter and a setter.
 */
using Svelto.ES.Legacy;

interface IRangeSetting
{
    float GetRange();

    void SetRange(float range);
}
