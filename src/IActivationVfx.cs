/*
 * Supplies activation effect prefabs for own and enemy sides, an anchor transform and an animator.
 */
using UnityEngine;

interface IActivationVfx
{
    GameObject activationVfxPrefab { get; }
    GameObject enemyActivationVfxPrefab { get; }
    Transform vfxAnchor { get; }
    Animator animatorComponent { get; }
}
