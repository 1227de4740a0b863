/*
 * Shows surrender cool-down UI in the pause menu, picking a ranked or normal variant.
 * ResolveSurrenderAvailability shows the matching cool-down screen only when both of its checks
 * hold, and otherwise returns Available without touching the widget.
 */
using Simulation.Hardware.Weapons;

internal sealed class SurrenderCoolDownMenu : CoolDownMenuBase {
        public SurrenderCoolDownMenu(MenuContext fsmComponent, MenuSettings state) : base(fsmComponent, state) {
        }


        /// <summary>
        /// Only activates an object and never deactivates the other variant.
        /// </summary>
        public override void ShowSurrenderCoolDown() {
            if (RankedModeChecker.IsRankedMode()) {
                PauseMenuWidget.SurrenderCoolDownNormalRankedModeObject.SetActive(true);
            }
            else {
                PauseMenuWidget.SurrenderCoolDownNormalModeObject.SetActive(true);
            }
        }

        public override SurrenderResult ResolveSurrenderAvailability() {
            // Both conditions must hold: surrender is restricted and the local player passes the
            // Player filter.
            if (MatchRules.IsSurrenderRestricted() && TargetFilter.Matches(TargetType.Player, PlayerProvider.GetLocalPlayer())) {
                if (RankedModeChecker.IsRankedMode()) {
                    PauseMenuWidget.Show(PauseMenuWidgetSimulation.PauseMenuScreen.SurrenderCoolDownRanked);
                }
                else {
                    PauseMenuWidget.Show(PauseMenuWidgetSimulation.PauseMenuScreen.SurrenderCoolDown);
                }

                return SurrenderResult.CoolDownActive;
            }

            return SurrenderResult.Available;
        }
    }
