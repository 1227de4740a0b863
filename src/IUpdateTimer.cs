/// <summary>
/// Holds a read-write time-to-update value as a float.
/// </summary>
interface IUpdateTimer
{
    float timeToUpdate { get; set; }
}
