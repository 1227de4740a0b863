using Simulation;
using UnityEngine;

internal sealed class SurrenderCoolDownBasicModeMenu : CoolDownMenuBase
{
    public SurrenderCoolDownBasicModeMenu(MenuContext context, MenuSettings settings) : base(context, settings)
    {
    }

    // Shows the surrender cool-down panel for the basic mode
    public override void __n04b472ccd1e3378d84b60334()
    {
        PauseMenuWidget.SurrenderCoolDownBasicModeObject.SetActive(true);
    }

    // Opens the surrender page when the rules allow it and a player target is present
    public override SurrenderResult __ndaa68ad43da9e12dddca8c0f()
    {
        // The && short-circuits, so the target check runs only when the match rules pass.
        if (MatchRules.zeq() && TargetFilter.aith(Simulation.Hardware.Weapons.TargetType.Player, PlayerProvider.amep()))
        {
            PauseMenuWidget.Show(PauseMenuWidgetSimulation.hde.SurrenderCoolDown);
            // Handled follows showing the page; a failed check returns Continue and leaves it
            // closed.
            return SurrenderResult.Handled;
        }

        return SurrenderResult.Continue;
    }
}
