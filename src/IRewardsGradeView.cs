/*
 * Exposes the next-rewards grid, free and deluxe reward item objects, and a write-only label
 * toggle.
 */
using UnityEngine;

internal interface IRewardsGradeView
{
    UIGrid NextRewardsGrid { get; }
    GameObject FreeRewardItem { get; }
    GameObject DeluxeRewardItem { get; }
    bool NextGradeRewardsLabelActive { set; }
}
