/*
 * Paged rewards view: free and deluxe templates and grids, a write-only deluxe unlock flag,
 * readable and writable column limit and page numbers, and a DispatchOnChange<int> for page
 * changes.
 */
using Svelto.ECS;
using UnityEngine;

internal interface IRewardsPageView
{
    DispatchOnChange<int> pageChanged { get; }
    GameObject deluxeRewardTemplateGo { get; }
    GameObject freeRewardTemplateGo { get; }
    UIGrid deluxeRewardsUiGrid { get; }
    UIGrid freeRewardsUiGrid { get; }
    bool deluxeRewardsUnlocked { set; }
    int columnLimit { get; set; }
    int currentPageNumber { get; set; }
    int maxPageNumber { get; set; }
}
