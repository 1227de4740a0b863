using Svelto.ECS;

/// <summary>
/// Three bool set-dispatchers for enabled, selected and highlighted state changes.
/// </summary>
internal interface IToggleStates
{
    DispatchOnSet<bool> GetIsEnabledChanged();
    DispatchOnSet<bool> GetIsSelectedChanged();
    DispatchOnSet<bool> GetIsHighlightedChanged();
}
