/// <summary>
/// Holds a read-write progress ratio and a write-only progress text.
/// </summary>
interface IProgressView
{
    float progressRatio { get; set; }
    string progressText { set; }
}
