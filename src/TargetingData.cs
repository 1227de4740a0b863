/*
 * Bundles primary and secondary target types and indices, a priority, and lists of cube data for
 * the primary and secondary targets.
 */
using Simulation.Hardware.Weapons;
using Svelto.DataStructures;

struct TargetingData
{
    public TargetType TargetType;

    public int TargetIndex;

    public TargetType SecondaryTargetType;

    public int SecondaryTargetIndex;

    public int Priority;

    public FasterList<CubeData> PrimaryTargets;

    public FasterList<CubeData> SecondaryTargets;
}
