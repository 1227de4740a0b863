/// <summary>
/// What the cube data provider holds for one cube type.
/// </summary>
internal sealed class CubeTypeData
{
    public CubeData cubeData;

    public bool activable;

    public int tier;

    public float weight;
}

internal sealed class CubeData
{
    public CubeTypeID cubeType;

    public string descriptionStrKey;
}
