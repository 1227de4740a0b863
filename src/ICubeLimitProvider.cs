/// <summary>
/// Per cube type count and limit queries, with HasLimits telling whether limits apply.
/// </summary>
interface ICubeLimitProvider
{
	bool HasLimits();
	int GetCubeCount(CubeTypeID cubeTypeId);
	int GetCubeLimit(CubeTypeID cubeTypeId);
}
