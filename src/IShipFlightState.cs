/*
 * Holds mutable ship flight state: a playing flag, last spin, turn and lift parameters, max
 * playing level, camera distance and previous forward.
 */
using UnityEngine;

internal interface IShipFlightState
{
    bool isPlaying { get; set; }
    float lastSpinParam { get; set; }
    float lastTurnParam { get; set; }
    float lastLiftParam { get; set; }
    int maxLevelPlaying { get; set; }
    float cameraDistance { get; set; }
    Vector3 previousForward { get; set; }
}
