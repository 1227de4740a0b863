/*
 * Describes a trailed projectile: a trail object and renderer, a settable disable countdown, and a
 * disable-on-hit object.
 */
using UnityEngine;

interface ITrailProjectile
{
    GameObject trailRendererObject { get; }
    float disableCountdown { get; set; }
    TrailRenderer projectileTrail { get; }
    GameObject disableOnHit { get; }
}
