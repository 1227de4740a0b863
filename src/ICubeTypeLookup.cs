/// <summary>
/// Looks up cube types, checks them for validity or presence, and reports whether any cube exists.
/// </summary>
interface ICubeTypeLookup
{
    ProgressionSystem GetCubeType(CubeTypeID cubeType);

    bool IsCubeTypeValid(CubeTypeID cubeType);

    bool HasAnyCube();

    bool ContainsCubeType(CubeTypeID cubeType);
}
