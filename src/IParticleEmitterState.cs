/*
 * Read-write emission rate, particle count and level, plus read access to an array of particle
 * systems.
 */
using UnityEngine;

internal interface IParticleEmitterState
{
    float GetEmissionRate();
    void SetEmissionRate(float value);
    int GetParticleCount();
    void SetParticleCount(int value);
    int GetLevel();
    void SetLevel(int value);
    ParticleSystem[] GetParticleSystems();
}
