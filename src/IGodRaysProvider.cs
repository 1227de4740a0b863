/*
 * Exposes an array of god ray game objects.
 */
using UnityEngine;

interface IGodRaysProvider
{
    GameObject[] godRays { get; }
}
