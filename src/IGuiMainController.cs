/// <summary>
/// Contract for the central GUI controller: it opens, closes, stacks and toggles screens, reports
/// the current screen, popup and shortcut state, and takes callbacks and quit handlers.
/// RegisterForPartyButtonInteraction, AddScreenToScreenChangeAction and RegisterQuitHandler each
/// have a matching removal method, so code that subscribes should later remove the same callback or
/// handler.
/// </summary>
internal interface IGuiMainController
{
	void RegisterForPartyButtonInteraction(System.Action callback);
	void UnregisterFromPartyButtonInteraction(System.Action callback);
	IGuiScreenState AddOrGetGUIComponent(GuiScreens screen);
	GuiScreens GetCurrentScreen();
	void AddScreenToScreenChangeAction(System.Action action);
	void RemoveScreenToScreenChangeAction(System.Action action);
	void UpdateGui(GuiScreens screen);
	ShortCutMode GetCurrentShortCutMode();
	bool IsPopUpVisible();
	void AddToStack(GuiScreens screen);
	void RemoveFromStack(GuiScreens screen);
	void AddToStackForced(bool forced);
	void ClearStack();
	void OpenScreen(GuiScreens screen);
	void SetShortCutMode(ShortCutMode shortCutMode);
	void AddScreenToToggle(IGuiScreenState[] screens);
	void ToggleOpenScreens();
	bool IsMaxScreenOnStack();
	bool IsMaxPopupScreenOnStack();
	bool IsMainScreenOnStack();
	void CloseScreenGracefully(GuiScreens screen);
	void GoBack();
	void RegisterQuitHandler(IQuitHandler quitHandler);
	void UnregisterQuitHandler(IQuitHandler quitHandler);
}
