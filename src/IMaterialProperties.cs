/*
 * Exposes a material along with integer property ids for health and crack values.
 */
using UnityEngine;

interface IMaterialProperties
{
    Material material { get; }
    int healthPropertyId { get; }
    int crackPropertyId { get; }
}
