/*
 * Groups read-only camera tuning: framing pitch and distance, position and rotation easing given
 * as a duration plus an AnimationCurve each, and the SimulationCamera that is driven.
 */
using Simulation;
using UnityEngine;

internal interface ICameraSettings
{
    float pitch { get; }
    float distance { get; }
    float positionDuration { get; }
    AnimationCurve positionCurve { get; }
    float rotationDuration { get; }
    AnimationCurve rotationCurve { get; }
    SimulationCamera controlScript { get; }
}
