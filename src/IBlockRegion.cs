/*
 * Region of cube data with bounds, weight, height and stat children, linked to a parent and a
 * root, carrying active, dirty and loaded flags, and refreshed on request through Refresh.
 */
using System.Collections.Generic;
using UnityEngine;

internal interface IBlockRegion
{
    Bounds GetBounds();
    List<StatLineData> GetChildren();
    double GetWeight();
    bool GetIsActive();
    void SetIsActive(bool value);
    bool GetIsDirty();
    bool GetIsLoaded();
    IBlockRegion GetParent();
    float GetHeight();
    CubeDataSet GetData();
    void SetData(CubeDataSet data);
    IBlockRegion GetRoot();
    void Refresh();
}
