/*
 * Describes a health bar view. It has front and back sprites, a glow animation, and hit highlights
 * drawn from a pool and tracked in a live list, along with hit-grouping time, back bar speed and
 * timing values.
 */
using Simulation.GUI;
using Svelto.DataStructures;
using UnityEngine;

interface IHealthBarView
{
    GameObject healthBarGameObject { get; }
    UISprite frontBar { get; }
    UISprite backBar { get; }
    Animation glowAnimation { get; }
    GameObject hitHighlight { get; }
    ObjectPool<HitHighlight> highlightPool { get; }
    FasterList<HitHighlight> liveHighlights { get; }
    float timeToGroupHits { get; }
    float backBarSpeed { get; }
    float timeSinceLastHit { get; set; }
    float glowStartTime { get; }
}
