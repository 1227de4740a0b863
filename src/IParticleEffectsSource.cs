/*
 * Exposes one segment particle system and an array of capture particle systems, both read-only.
 */
using UnityEngine;

internal interface IParticleEffectsSource
{
	ParticleSystem segmentParticleSystem { get; }
	ParticleSystem[] captureParticleSystem { get; }
}
