/*
 * Mirrors ICurveSettings, but has neither the delay nor the rotation curve member.
 */
using Svelto.ECS;

internal interface IFloatSettingWithCurve
{
    DispatchOnSet<int> GetTriggerDispatcher();
    float GetDurationA();
    float GetDurationB();
    bool IsEnabled();
    TranslationCurve GetTranslationCurve();
}
