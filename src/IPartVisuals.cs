/*
 * Exposes a part's GameObject and TrailRenderer, with settable trail width and emitting state and
 * a read-only trail alpha.
 */
using UnityEngine;

internal interface IPartVisuals
{
    GameObject GetGameObject();
    TrailRenderer GetTrailRenderer();
    float GetTrailWidth();
    void SetTrailWidth(float width);
    float GetTrailAlpha();
    bool IsTrailEmitting();
    void SetTrailEmitting(bool emitting);
}
