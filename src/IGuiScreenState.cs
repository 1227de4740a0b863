/*
 * Describes one GUI screen as a Svelto legacy component: its identity, top bar style, shortcut
 * mode, visible buttons, close behaviour and toggle state.
 */
using Svelto.ES.Legacy;

internal interface IGuiScreenState : IComponent
{
	GuiScreens GetScreen();

	TopBarStyle GetTopBarStyle();

	ShortCutMode GetShortCutMode();

	bool IsMinMaxButtonsVisible();

	bool IsCloseButtonVisible();

	bool IsSkipButtonVisible();

	bkj GetStyle();

	bool GetToggleStatus();

	ceu GetCloseAction();

	bool GetClosableStatus();

	void ToggleEnteringScreen(bool enteringDestroyer);

	bool WillBeShown();
}
