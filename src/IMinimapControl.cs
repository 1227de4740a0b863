/*
 * Drives a minimap: binds a view and a SimulationCamera, sets the map texture, zoom, centre and
 * rotation lock, and places player, target and id-addressed markers; callers can subscribe to zoom
 * changes.
 */
using System;
using Simulation;
using UnityEngine;

internal interface IMinimapControl
{
    void SetView(MinimapView view);
    void Show();
    void Hide();
    void SetZoom(float zoom);
    void SubscribeZoomChanged(Action<float> onZoomChanged);
    void UnsubscribeZoomChanged(Action<float> onZoomChanged);
    void UpdatePlayerMarker(Vector3 position, Vector3 forward);
    void SetMapTexture(Texture texture);
    /// <summary>
    /// The visibility setter and IsMarkerVisible use the same int markerId key.
    /// </summary>
    void SetMarkerVisible(bool visible, int markerId);
    bool IsMarkerVisible(int markerId);
    void SetSimulationCamera(SimulationCamera simulationCamera);
    void SetMarkerPosition(Vector3 position, int markerId);
    void SetTargetMarker(Vector3 position, bool visible);
    void SetCenter(Vector3 center);
    void SetRotationLocked(bool locked);
    void ResetView();
}
