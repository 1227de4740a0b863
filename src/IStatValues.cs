/*
 * Holds a float, an int, a count and a flag, each with its own getter and setter. It also returns
 * two set-dispatching boolean dispatchers.
 */
using Svelto.ECS;

interface IStatValues
{
    float GetFloatValue();

    void SetFloatValue(float value);

    int GetIntValue();

    void SetIntValue(int value);

    int GetCount();

    void SetCount(int count);

    bool GetFlag();

    void SetFlag(bool flag);

    DispatchOnSet<bool> GetFlagChangedDispatcher();

    DispatchOnSet<bool> GetOtherFlagChangedDispatcher();
}
