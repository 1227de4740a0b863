/*
 * Loads cubes through an enumerator, clears them and checks for cube types. Exposes loaded and
 * selected cube id sets and manages callbacks for the cubes-loaded notification.
 */
using System;
using System.Collections;
using System.Collections.Generic;

interface ICubeManager
{
    void ClearCubes();

    bool HasCubeType(CubeTypeID cubeType);

    IEnumerator LoadCubes();

    HashSet<uint> GetLoadedCubeIds();

    void SubscribeCubesLoaded(Action callback);

    void UnsubscribeCubesLoaded(Action callback);

    HashSet<uint> GetSelectedCubeIds();
}
