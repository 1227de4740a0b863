/*
 * Declares a cube type catalogue. LoadCubeTypes takes CubeTypeData keyed by uint, and the other
 * members read data back by CubeTypeID, uint key or index. Tier and weight take a uint key, so a
 * caller holding a CubeTypeID converts it with GetCubeTypeKey first.
 */
using Svelto.DataStructures;
using UnityEngine;

interface CubeDataProvider
{
	bool IsLoaded();
	System.Collections.Generic.List<CubeTypeID> GetAllCubeTypeIds();
	Svelto.DataStructures.FasterList<CubeTypeID> GetCubeTypeIdList();
	void LoadCubeTypes(System.Collections.Generic.Dictionary<uint, CubeTypeData> cubeTypes);
	CubeTypeData GetCubeTypeData(CubeTypeID cubeTypeId);
	CubeTypeID GetCubeTypeIdFromObject(UnityEngine.GameObject cubeObject);
	bool HasCubeType(CubeTypeID cubeTypeId);
	ItemDescriptor GetItemDescriptor(int id);
	bool IsCubeTypeUnlocked(CubeTypeID cubeTypeId);
	BuildVisibility GetBuildVisibility(CubeTypeID cubeTypeId);
	int GetCubeTypeTier(uint cubeTypeKey);
	float GetCubeTypeWeight(uint cubeTypeKey);
	uint GetCubeTypeKey(CubeTypeID cubeTypeId);
	ItemDescriptor GetItemDescriptorForCube(CubeTypeID cubeTypeId);
	bool IsValidCubeTypeKey(uint cubeTypeKey);
	CubeTypeData GetCubeTypeDataByIndex(int index);
}
