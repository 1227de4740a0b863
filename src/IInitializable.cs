/// <summary>
/// Declares a single parameterless initialization step.
/// </summary>
interface IInitializable
{
    void Initialize();
}
