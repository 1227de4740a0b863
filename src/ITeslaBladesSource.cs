/*
 * Supplies one read-only GameObject, the tesla blades parent.
 */
using UnityEngine;

internal interface ITeslaBladesSource
{
	GameObject teslaBladesParentGameObject { get; }
}
