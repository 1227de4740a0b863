/*
 * Bundles an int trigger dispatcher with two durations, a delay, an enabled flag, and translation
 * and rotation curves.
 */
using Svelto.ECS;

internal interface ICurveSettings
{
    DispatchOnSet<int> GetTriggerDispatcher();
    float GetDurationA();
    float GetDurationB();
    float GetDelay();
    bool IsEnabled();
    TranslationCurve GetTranslationCurve();
    RotationCurve GetRotationCurve();
}
