/*
 * Holds a float value through a getter and setter, alongside a separate DispatchOnSet<bool>
 * dispatcher.
 */
using Svelto.ECS;

internal interface IFloatSettingWithDispatcher
{
    float GetValue();
    void SetValue(float value);
    DispatchOnSet<bool> GetDispatcher();
}
