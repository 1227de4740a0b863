/// <summary>
/// Legacy component that sets a timer label with visibility and plays or stops regen animations.
/// </summary>
internal interface IRegenTimerView : Svelto.ES.Legacy.IComponent
{
    void SetTimerLabel(int seconds, bool visible);
    void PlayFirstAutoRegenAnimation();
    void PlaySecondAutoRegenAnimation();
    void StopSecondAutoRegenAnimation();
}
