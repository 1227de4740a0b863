/// <summary>
/// Supplies an ega value through a single getter method.
/// </summary>
internal interface IEmissionSource
{
    ega GetEmission();
}
