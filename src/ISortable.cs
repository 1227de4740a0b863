/// <summary>
/// Holds a read-write integer sort index for the implementer.
/// </summary>
internal interface ISortable
{
    int sortIndex { get; set; }
}
