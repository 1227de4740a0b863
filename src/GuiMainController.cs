/*
 * Keeps the GUI's screen stack in one list whose last entry is the current screen. Every method
 * that changes the stack goes through ChangeStack, which notes the current screen, applies the
 * change, and runs the screen-change actions only if the top screen is different afterwards. So
 * pushing the screen already on top, or removing one below the top, runs no actions. OpenScreen
 * moves a screen to the top without duplicating it, AddToStack appends one and allows a duplicate
 * only while forced adding is on, and GoBack pops the top. Components registered by
 * AddScreenToToggle are looked up by the screen each reports.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// The main GUI controller: a stack of screens whose top is the current screen (None when the stack
/// is empty). The screen-change actions run on every change of the current screen.
/// </summary>
internal sealed class GuiMainController : IAccountLogin
{
    private readonly List<GuiScreens> _stack = new List<GuiScreens>();
    private readonly Dictionary<GuiScreens, IGuiScreenState> _components = new Dictionary<GuiScreens, IGuiScreenState>();
    private readonly List<IQuitHandler> _quitHandlers = new List<IQuitHandler>();
    private readonly string _accountName;
    /// <summary>
    /// Starts empty, so ToggleOpenScreens does nothing until AddScreenToToggle is called.
    /// </summary>
    private IGuiScreenState[] _screensToToggle = new IGuiScreenState[0];
    private Action _screenChangeActions;
    private Action _partyButtonCallbacks;
    private ShortCutMode _shortCutMode;
    private bool _forceAddToStack;
    private string _displayName;

    public GuiMainController(string accountName)
    {
        _accountName = accountName;
        _displayName = accountName;
    }

    public string GetDisplayName()
    {
        return _displayName;
    }

    public void ResetDisplayName()
    {
        _displayName = _accountName;
    }

    public bool IsLoggedIn()
    {
        // Only a null account name counts as logged out.
        return _accountName != null;
    }

    public void AddScreenToScreenChangeAction(Action action)
    {
        _screenChangeActions += action;
    }

    public void RemoveScreenToScreenChangeAction(Action action)
    {
        _screenChangeActions -= action;
    }

    // Shows the screen on top of the stack.
    public void UpdateGui(GuiScreens screen)
    {
        ChangeStack(() =>
        {
            // Remove then Add moves the screen to the top. For example, the stack [Garage,
            // BuildMode] becomes [BuildMode, Garage] after UpdateGui(Garage), and the actions run.
            // Remove takes out only the first occurrence, so a duplicate left by a forced add
            // stays in the stack.
            _stack.Remove(screen);
            _stack.Add(screen);
        });
    }

    public void RegisterForPartyButtonInteraction(Action callback)
    {
        _partyButtonCallbacks += callback;
    }

    public void UnregisterFromPartyButtonInteraction(Action callback)
    {
        _partyButtonCallbacks -= callback;
    }

    public IGuiScreenState AddOrGetGUIComponent(GuiScreens screen)
    {
        IGuiScreenState component;
        // A screen with no registered component returns null; nothing is added to the dictionary.
        _components.TryGetValue(screen, out component);
        return component;
    }

    public GuiScreens GetCurrentScreen()
    {
        return _stack.Count > 0 ? _stack[_stack.Count - 1] : GuiScreens.None;
    }

    public ShortCutMode GetCurrentShortCutMode()
    {
        return _shortCutMode;
    }

    public bool IsPopUpVisible()
    {
        return false;
    }

    public void AddToStack(GuiScreens screen)
    {
        // A screen already on the stack is appended again only while AddToStackForced(true) is in
        // effect.
        if (_forceAddToStack || !_stack.Contains(screen))
        {
            ChangeStack(() => _stack.Add(screen));
        }
    }

    public void RemoveFromStack(GuiScreens screen)
    {
        // With duplicates, List.Remove takes the lowest occurrence. The actions run only if that
        // was the top entry.
        ChangeStack(() => _stack.Remove(screen));
    }

    public void AddToStackForced(bool forced)
    {
        _forceAddToStack = forced;
    }

    public void ClearStack()
    {
        ChangeStack(_stack.Clear);
    }

    public void OpenScreen(GuiScreens screen)
    {
        UpdateGui(screen);
    }

    public void SetShortCutMode(ShortCutMode shortCutMode)
    {
        _shortCutMode = shortCutMode;
    }

    public void AddScreenToToggle(IGuiScreenState[] screens)
    {
        // The toggle list is replaced, but _components keeps entries from earlier calls; a screen
        // registered again overwrites its old entry.
        _screensToToggle = screens;
        foreach (IGuiScreenState screen in screens)
        {
            _components[screen.GetScreen()] = screen;
        }
    }

    public void ToggleOpenScreens()
    {
        foreach (IGuiScreenState screen in _screensToToggle)
        {
            // Each component is told true when its screen is not on the stack.
            screen.ToggleEnteringScreen(!_stack.Contains(screen.GetScreen()));
        }
    }

    public bool IsMaxScreenOnStack()
    {
        // The stack counts as full when it holds one entry fewer than GuiScreens has values. For
        // example, with five values it is full at four entries.
        return _stack.Count > 0 && _stack.Count == Enum.GetValues(typeof(GuiScreens)).Length - 1;
    }

    public bool IsMaxPopupScreenOnStack()
    {
        // IsPopUpVisible returns false, so this method returns false too.
        return IsPopUpVisible() && IsMaxScreenOnStack();
    }

    public bool IsMainScreenOnStack()
    {
        return _stack.Contains(GuiScreens.Garage);
    }

    public void CloseScreenGracefully(GuiScreens screen)
    {
        RemoveFromStack(screen);
    }

    public void GoBack()
    {
        if (_stack.Count > 0)
        {
            // On an empty stack GoBack does nothing and runs no actions.
            ChangeStack(() => _stack.RemoveAt(_stack.Count - 1));
        }
    }

    public void RegisterQuitHandler(IQuitHandler quitHandler)
    {
        _quitHandlers.Add(quitHandler);
    }

    public void UnregisterQuitHandler(IQuitHandler quitHandler)
    {
        _quitHandlers.Remove(quitHandler);
    }

    private void ChangeStack(Action change)
    {
        // Only the top entry is compared, so a change below the top runs no actions.
        GuiScreens previous = GetCurrentScreen();
        change();
        if (previous != GetCurrentScreen() && _screenChangeActions != null)
        {
            _screenChangeActions();
        }
    }
}
