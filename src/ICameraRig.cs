/*
 * Describes a camera rig around an anchored cube. It has fixed distance, height, clip and tween
 * factors, minimum and maximum distances and switch particles, along with read-write target and
 * smoothed target positions and distances.
 */
using UnityEngine;

interface ICameraRig
{
    Transform cubeAnchor { get; }
    GameObject Cube { get; set; }
    float baseCameraDistanceFactor { get; }
    float cubeHeightFactor { get; }
    float clipOffset { get; }
    float cameraTargetDistance { get; set; }
    float cameraSmoothDistance { get; set; }
    Vector3 cameraTarget { get; set; }
    Vector3 cameraTargetSmooth { get; set; }
    float cameraTweenSpeed { get; }
    float minimumDistance { get; }
    float maximumDistance { get; }
    ParticleSystem switchParticles { get; }
}
