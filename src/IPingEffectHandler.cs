/// <summary>
/// Legacy component contract that plays a ping effect on demand.
/// </summary>
internal interface IPingEffectHandler : IComponentBase, Svelto.ES.Legacy.IComponent
{
    void Play();
}
