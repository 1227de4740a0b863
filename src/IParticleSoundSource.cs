/*
 * Pairs a particle system with a sound name and a read-write previous particle count.
 */
using UnityEngine;

internal interface IParticleSoundSource
{
    ParticleSystem particleSys { get; }
    string soundToPlay { get; }
    int previousParticleNumber { get; set; }
}
