/*
 * Answers cube-type lookups from one dictionary handed over by LoadCubeTypes. The key of a
 * CubeTypeID is its ID unchanged, and WeaponCategoryMapper also splits that key into an item
 * category and size to build item descriptors. Until LoadCubeTypes runs, the dictionary is null:
 * IsLoaded returns false, and every lookup that reads the dictionary throws a
 * NullReferenceException.
 */
using System.Collections.Generic;
using System.Linq;
using Svelto.DataStructures;
using UnityEngine;

/// <summary>
/// The cube data loaded through LoadCubeTypes, keyed by cube type key.
/// </summary>
internal sealed class CubeDataProviderImplementation : CubeDataProvider
{
    /// <summary>
    /// This is the caller's dictionary itself, not a copy, so later changes the caller makes to it
    /// show here.
    /// </summary>
    private Dictionary<uint, CubeTypeData> _cubeTypes;

    public bool IsLoaded()
    {
        return _cubeTypes != null;
    }

    public List<CubeTypeID> GetAllCubeTypeIds()
    {
        return _cubeTypes.Keys.Select(key => new CubeTypeID(key)).ToList();
    }

    public FasterList<CubeTypeID> GetCubeTypeIdList()
    {
        FasterList<CubeTypeID> cubeTypeIds = new FasterList<CubeTypeID>();
        cubeTypeIds.AddRange(GetAllCubeTypeIds());
        return cubeTypeIds;
    }

    public void LoadCubeTypes(Dictionary<uint, CubeTypeData> cubeTypes)
    {
        _cubeTypes = cubeTypes;
    }

    public CubeTypeData GetCubeTypeData(CubeTypeID cubeTypeId)
    {
        // A key that is not loaded throws KeyNotFoundException.
        return _cubeTypes[GetCubeTypeKey(cubeTypeId)];
    }

    // Cube objects are made by the engine's scene, which holds no cube type here.
    public CubeTypeID GetCubeTypeIdFromObject(GameObject cubeObject)
    {
        return default(CubeTypeID);
    }

    public bool HasCubeType(CubeTypeID cubeTypeId)
    {
        return IsValidCubeTypeKey(GetCubeTypeKey(cubeTypeId));
    }

    // The item of the cube whose key is id: activable or not as its data says.
    public ItemDescriptor GetItemDescriptor(int id)
    {
        int category;
        int size;
        // The key yields the category and size; only the cube data's activable flag chooses
        // between the activable and non-activatable descriptor.
        WeaponCategoryMapper.ExtractItemCategoryAndSize(id, out category, out size);
        if (GetCubeTypeData(id).activable)
        {
            return new ActivableItemDescriptor((ItemCategory)category, (ItemSize)size);
        }
        return new NonActivatableItemDescriptor((ItemCategory)category, (ItemSize)size);
    }

    public bool IsCubeTypeUnlocked(CubeTypeID cubeTypeId)
    {
        // A cube type counts as unlocked exactly when it is loaded.
        return HasCubeType(cubeTypeId);
    }

    public BuildVisibility GetBuildVisibility(CubeTypeID cubeTypeId)
    {
        return null;
    }

    public int GetCubeTypeTier(uint cubeTypeKey)
    {
        return _cubeTypes[cubeTypeKey].tier;
    }

    public float GetCubeTypeWeight(uint cubeTypeKey)
    {
        return _cubeTypes[cubeTypeKey].weight;
    }

    public uint GetCubeTypeKey(CubeTypeID cubeTypeId)
    {
        return cubeTypeId.ID;
    }

    public ItemDescriptor GetItemDescriptorForCube(CubeTypeID cubeTypeId)
    {
        // The uint key is cast to int, so the key gives both the data lookup and the category and
        // size split.
        return GetItemDescriptor((int)GetCubeTypeKey(cubeTypeId));
    }

    public bool IsValidCubeTypeKey(uint cubeTypeKey)
    {
        return _cubeTypes.ContainsKey(cubeTypeKey);
    }

    public CubeTypeData GetCubeTypeDataByIndex(int index)
    {
        // ElementAt walks the values in the dictionary's enumeration order. An index at or past
        // the count throws ArgumentOutOfRangeException.
        return _cubeTypes.Values.ElementAt(index);
    }
}
