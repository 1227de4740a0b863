/*
 * Campaign view exposing its info screen, root object, grid and a settable show dispatcher.
 */
using Svelto.ECS;
using UnityEngine;

internal interface ISinglePlayerCampaignView
{
    SinglePlayerCampaign.GUI.Mothership.SinglePlayerCampaignInfoScreen GetInfoScreen();
    GameObject GetRootObject();
    UIGrid GetGrid();
    DispatchOnChange<bool> Show { get; set; }
}
