/*
 * Exposes a single read-only GameObject used as the regular parent.
 */
using UnityEngine;

interface IRegularParentComponent
{
	GameObject regularParent { get; }
}
