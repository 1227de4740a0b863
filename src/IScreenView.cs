/*
 * Exposes a screen GameObject, an Animation, and labels for campaign and difficulty.
 */
using UnityEngine;

internal interface IScreenView
{
    GameObject screenGameObject { get; }
    Animation screenAnimation { get; }
    UILabel campaignLabel { get; }
    UILabel difficultyLabel { get; }
}
