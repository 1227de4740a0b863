/// <summary>
/// Answers a single query: whether the implementer is currently enabled.
/// </summary>
internal interface IEnabledCheck
{
    bool IsEnabled();
}
