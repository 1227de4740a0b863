/// <summary>
/// Exposes an int raycast layer through a read-only property.
/// </summary>
internal interface IRaycastLayer
{
    int raycastLayer { get; }
}
