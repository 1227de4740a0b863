/// <summary>
/// Message lookup per cube type, in out-parameter and bool-only overloads.
/// </summary>
interface ICubeMessageProvider
{
	bool TryGetMessage(CubeTypeID cubeTypeId, out string message);
	bool TryGetMessage(CubeTypeID cubeTypeId);
}
