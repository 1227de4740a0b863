/// <summary>
/// Holds a read-write maximum carry mass as a float.
/// </summary>
interface ICarryLimit
{
    float maxCarryMass { get; set; }
}
