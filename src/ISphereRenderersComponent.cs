/*
 * Read-only renderers for a sphere and a plate effect.
 */
using UnityEngine;

interface ISphereRenderersComponent
{
	Renderer sphereRenderer { get; }
	Renderer plateFxRenderer { get; }
}
