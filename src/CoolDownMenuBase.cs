/*
 * Holds what a surrender cool-down page works from. The base class copies the widget, player
 * provider and target filter from a MenuContext, and the match rules and ranked check from a
 * MenuSettings, into protected fields once, when it is built; subclasses implement the two
 * abstract methods against those fields. PauseMenuWidget keeps three notice objects, all inactive
 * when made, and remembers the last screen it was told to show. MatchRules compares Time.time with
 * a fixed end time on each call. TargetFilter matches one target type and a list of player ids,
 * and PlayerProvider and RankedModeChecker return the values they were given.
 */
using System.Linq;
using Simulation.Hardware.Weapons;
using UnityEngine;

/// <summary>
/// A pause menu page that a cool-down can hold back. The match state comes from the menu's context
/// and settings.
/// </summary>
internal abstract class CoolDownMenuBase
{
    /// <summary>
    /// These are read from the context and settings only in the constructor; since those fields are
    /// readonly, the menu and its context always share the same widget and helpers.
    /// </summary>
    protected readonly PauseMenuWidget PauseMenuWidget;
    protected readonly PlayerProvider PlayerProvider;
    protected readonly TargetFilter TargetFilter;
    protected readonly MatchRules MatchRules;
    protected readonly RankedModeChecker RankedModeChecker;

    protected CoolDownMenuBase(MenuContext context, MenuSettings settings)
    {
        PauseMenuWidget = context.pauseMenuWidget;
        PlayerProvider = context.playerProvider;
        TargetFilter = context.targetFilter;
        MatchRules = settings.matchRules;
        RankedModeChecker = settings.rankedModeChecker;
    }

    public abstract void ShowSurrenderCoolDown();

    /// <summary>
    /// A subclass decides between CoolDownActive and Available; ShowSurrenderCoolDown is a separate
    /// call, and the example host calls it before this one.
    /// </summary>
    public abstract SurrenderResult ResolveSurrenderAvailability();
}

internal enum SurrenderResult
{
    CoolDownActive,
    Available
}

/// <summary>
/// The pause menu's widget and the players of the match.
/// </summary>
internal sealed class MenuContext
{
    public readonly PauseMenuWidget pauseMenuWidget;
    public readonly PlayerProvider playerProvider;
    public readonly TargetFilter targetFilter;

    public MenuContext(PauseMenuWidget pauseMenuWidget, PlayerProvider playerProvider, TargetFilter targetFilter)
    {
        this.pauseMenuWidget = pauseMenuWidget;
        this.playerProvider = playerProvider;
        this.targetFilter = targetFilter;
    }
}

/// <summary>
/// The rules and mode of the match.
/// </summary>
internal sealed class MenuSettings
{
    public readonly MatchRules matchRules;
    public readonly RankedModeChecker rankedModeChecker;

    public MenuSettings(MatchRules matchRules, RankedModeChecker rankedModeChecker)
    {
        this.matchRules = matchRules;
        this.rankedModeChecker = rankedModeChecker;
    }
}

/// <summary>
/// The pause menu: its surrender cool-down notices and the screen it shows.
/// </summary>
internal sealed class PauseMenuWidget
{
    /// <summary>
    /// The example host prints these names for the notices that are active after a menu ran.
    /// </summary>
    public readonly GameObject SurrenderCoolDownBasicModeObject = new GameObject("SurrenderCoolDownBasicMode");
    public readonly GameObject SurrenderCoolDownNormalRankedModeObject = new GameObject("SurrenderCoolDownNormalRankedMode");
    public readonly GameObject SurrenderCoolDownNormalModeObject = new GameObject("SurrenderCoolDownNormalMode");

    public PauseMenuWidget()
    {
        // A Unity GameObject is active when it is created, so each notice is switched off here and
        // starts hidden until a menu turns it on.
        SurrenderCoolDownBasicModeObject.SetActive(false);
        SurrenderCoolDownNormalRankedModeObject.SetActive(false);
        SurrenderCoolDownNormalModeObject.SetActive(false);
    }

    /// <summary>
    /// Null until Show is first called; the host prints "-" in that case.
    /// </summary>
    public PauseMenuWidgetSimulation.PauseMenuScreen? shownScreen { get; private set; }

    public void Show(PauseMenuWidgetSimulation.PauseMenuScreen screen)
    {
        // Only the most recent screen is kept; an earlier Show is overwritten.
        shownScreen = screen;
    }
}

internal sealed class PauseMenuWidgetSimulation
{
    internal enum PauseMenuScreen
    {
        SurrenderCoolDown,
        SurrenderCoolDownRanked
    }
}

/// <summary>
/// Surrender is restricted until the match's surrender cool-down ends.
/// </summary>
internal sealed class MatchRules
{
    private readonly float _surrenderCoolDownEndTime;

    public MatchRules(float surrenderCoolDownEndTime)
    {
        _surrenderCoolDownEndTime = surrenderCoolDownEndTime;
    }

    public bool IsSurrenderRestricted()
    {
        // The comparison is strict: with an end time of 60, Time.time 59.9 is restricted and 60 is
        // not. An end time equal to the current time gives false at once.
        return Time.time < _surrenderCoolDownEndTime;
    }
}

/// <summary>
/// The players that are targets of one target type.
/// </summary>
internal sealed class TargetFilter
{
    private readonly TargetType _targetType;
    private readonly int[] _playerIds;

    public TargetFilter(TargetType targetType, int[] playerIds)
    {
        _targetType = targetType;
        _playerIds = playerIds;
    }

    public bool Matches(TargetType targetType, int playerId)
    {
        // Both the type and the id must match. For example, a Player filter holding {7} matches
        // (Player, 7) but not (Player, 8).
        return targetType == _targetType && _playerIds.Contains(playerId);
    }
}

internal sealed class PlayerProvider
{
    private readonly int _localPlayerId;

    public PlayerProvider(int localPlayerId)
    {
        _localPlayerId = localPlayerId;
    }

    public int GetLocalPlayer()
    {
        return _localPlayerId;
    }
}

internal sealed class RankedModeChecker
{
    private readonly bool _rankedMode;

    public RankedModeChecker(bool rankedMode)
    {
        _rankedMode = rankedMode;
    }

    public bool IsRankedMode()
    {
        return _rankedMode;
    }
}
