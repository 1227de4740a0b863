/// <summary>
/// Legacy component contract that stops a ping effect on demand.
/// </summary>
internal interface IPingEffectStopper : IComponentBase, Svelto.ES.Legacy.IComponent
{
    void Stop();
}
