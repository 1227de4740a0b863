/*
 * Pairs a Transform with a Material; copying the struct copies both references, not the objects.
 */
using UnityEngine;

internal struct TransformMaterialPair
{
	public Transform transform;

	public Material material;
}
