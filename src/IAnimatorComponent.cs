/*
 * Exposes a single read-only Unity Animator property for animation access.
 */
using UnityEngine;

interface IAnimatorComponent
{
	UnityEngine.Animator animator { get; }
}
