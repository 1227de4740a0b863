using UnityEngine;

/// <summary>
/// Exposes a read-only transform that serves as the tilt pivot.
/// </summary>
internal interface ITiltPivot
{
    Transform tiltPivot { get; }
}
