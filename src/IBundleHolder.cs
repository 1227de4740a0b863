/// <summary>
/// Holds a read-write value of type gyf under the bundle property.
/// </summary>
internal interface IBundleHolder
{
    gyf bundle { get; set; }
}
