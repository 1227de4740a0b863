/*
 * Contract for a world of cubes: queries test raycast hits, occupancy and caster hits, spawn
 * methods create cube GameObjects, AddCube, RemoveCube, ClearCubes and Rebuild change the cube
 * set, and add/remove listener pairs report cube additions, removals and rebuilds.
 */
using System;
using UnityEngine;

internal interface ICubeWorld
{
    bool IsCubeHit(RaycastHit hit, CubeTypeID cubeType);
    bool IsCubeAtPosition(Int3 gridPosition, Vector3 position, CubeTypeID cubeType);
    bool IsCubeCastHit(Int3 gridPosition, ICubeCaster caster);
    bool HasCubeAt(Vector3 position, CubeTypeID cubeType);
    /// <summary>
    /// Takes an explicit cube type and layer; SpawnCube below takes neither, only grid position,
    /// size, position, caster and rotation.
    /// </summary>
    GameObject SpawnCubeWithCaster(Int3 gridPosition, Int3 size, Vector3 position, CubeTypeID cubeType, int layer, ICubeCaster caster, Quaternion rotation);
    GameObject SpawnCube(Int3 gridPosition, Int3 size, Vector3 position, ICubeCaster caster, Quaternion rotation);
    GameObject SpawnWeaponCube(Int3 gridPosition, CubeTypeID cubeType, Quaternion rotation, Simulation.Hardware.Weapons.TargetType targetType, byte flags, WeaponData weapon);
    void AddCube(CubeData cube);
    void ClearCubes();
    void Rebuild();
    void RemoveCube(CubeRemoval removal);
    void SetLayer(int layer);
    void AddOnCubeAdded(Action<CubeData> listener);
    void RemoveOnCubeAdded(Action<CubeData> listener);
    void AddOnCubeRemoved(Action<CubeData> listener);
    void RemoveOnCubeRemoved(Action<CubeData> listener);
    void AddOnRebuilt(Action listener);
    void RemoveOnRebuilt(Action listener);
}
