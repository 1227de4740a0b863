/// <summary>
/// Handles a request against a bootstrap service and offers a reset call.
/// </summary>
interface IRequestHandler : IHandlerBase
{
    void HandleRequest(IBootstrapService service);

    void Reset();
}
