/*
 * Read-only access to an idle loop particle system and a stop particle system.
 */
using UnityEngine;

internal interface IParticleEffects
{
    ParticleSystem idleLoopParticles { get; }
    ParticleSystem stopParticles { get; }
}
