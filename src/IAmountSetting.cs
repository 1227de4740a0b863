/*
 * Reads and writes a single float amount through a getter and a setter.
 */
using Svelto.ES.Legacy;

interface IAmountSetting
{
    float GetAmount();

    void SetAmount(float amount);
}
