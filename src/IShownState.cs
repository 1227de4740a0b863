/// <summary>
/// Holds a read-write shown flag.
/// </summary>
internal interface IShownState
{
    bool shown { get; set; }
}
