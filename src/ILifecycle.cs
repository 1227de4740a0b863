/// <summary>
/// Declares a Start and Stop pair for implementers that have a run lifecycle.
/// </summary>
internal interface ILifecycle
{
    void Start();
    void Stop();
}
