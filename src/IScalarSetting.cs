/*
 * Reads and writes a single float scalar through a getter and a setter.
 */
using Svelto.ES.Legacy;

interface IScalarSetting
{
    float GetScalar();

    void SetScalar(float value);
}
