/*
 * Decides whether a ghost cube or a cube type may be placed, and whether a ghost cube may be
 * removed.
 */
using Mothership;

internal interface IGhostCubeRules
{
    bool CanPlaceGhostCube(GhostCube ghostCube);
    bool CanPlaceCubeType(CubeTypeID cubeType);
    bool CanRemoveGhostCube(GhostCube ghostCube);
}
