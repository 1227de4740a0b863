/// <summary>
/// Holds a read-write float named distanceFactor.
/// </summary>
internal interface IDistanceFactor
{
    float distanceFactor { get; set; }
}
