/*
 * Supplies an array of Unity ParticleSystem instances through a single getter.
 */
using UnityEngine;

internal interface IParticleSource
{
    ParticleSystem[] GetParticleSystems();
}
