using UnityEngine;

/// <summary>
/// Read-only team color and enemy color values for the implementer.
/// </summary>
internal interface ITeamColors
{
    Color teamColor { get; }
    Color enemyColor { get; }
}
