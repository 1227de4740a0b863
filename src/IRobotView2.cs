/*
 * Read-only robot view handles: animation, root object, ground and robot transforms, visibility
 * object, scale factor, two audio event names and spawn effects data.
 */
using UnityEngine;

internal interface IRobotView2
{
    Animation animation { get; }
    GameObject rootGameObject { get; }
    Transform groundTransform { get; }
    Transform robotTransform { get; }
    GameObject robotVisibility { get; }
    float scaleFactor { get; }
    string audioEventForPlayer { get; }
    string audioEventForOthers { get; }
    Simulation.SpawnEffects.SpawnEffectsData spawnEffectsData { get; }
}
