using Svelto.ECS;

/// <summary>
/// Exposes a read-only bool set-dispatcher signalling that stats were updated.
/// </summary>
internal interface IStatsSource
{
    DispatchOnSet<bool> statsUpdated { get; }
}
