/*
 * Exposes an animator and the name of a shoot animation.
 */
using UnityEngine;

interface IShootAnimator
{
    Animator animator { get; }
    string shootAnimationName { get; }
}
