/*
 * Panel view with an int id, a Refresh call, and a DispatchOnSet<Vector2> for size changes.
 */
using Svelto.ECS;
using UnityEngine;

internal interface IPanelView
{
    DispatchOnSet<Vector2> PanelSizeChanged { get; }
    int PanelID { get; }
    void Refresh();
}
