/// <summary>
/// Holds the network session that requests are sent over.
/// </summary>
internal sealed class ServiceLocator
{
    private static readonly ServiceLocator sInstance = new ServiceLocator();

    private INetworkSession _session;

    public static ServiceLocator Instance()
    {
        return sInstance;
    }

    public INetworkSession GetSession()
    {
        return _session;
    }

    public void SetSession(INetworkSession session)
    {
        _session = session;
    }
}
