using Simulation;
using UnityEngine;

internal sealed class SurrenderCoolDownBasicModeMenu : CoolDownMenuBase
{
    public SurrenderCoolDownBasicModeMenu(MenuContext context, MenuSettings settings) : base(context, settings)
    {
    }

    // Shows the surrender cool-down panel for the basic mode
    public override void ShowSurrenderCoolDown()
    {
        PauseMenuWidget.SurrenderCoolDownBasicModeObject.SetActive(true);
    }

    // Opens the surrender page when the rules allow it and a player target is present
    public override SurrenderResult ResolveSurrenderAvailability()
    {
        // The && short-circuits, so the target check runs only when the match rules pass.
        if (MatchRules.IsSurrenderRestricted() && TargetFilter.Matches(Simulation.Hardware.Weapons.TargetType.Player, PlayerProvider.GetLocalPlayer()))
        {
            PauseMenuWidget.Show(PauseMenuWidgetSimulation.PauseMenuScreen.SurrenderCoolDown);
            // CoolDownActive follows showing the page; a failed check returns Available and leaves it
            // closed.
            return SurrenderResult.CoolDownActive;
        }

        return SurrenderResult.Available;
    }
}
