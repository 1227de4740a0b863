using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Stores the item keys' sprite names.
/// </summary>
internal sealed class ItemDatabase
{
    private readonly Dictionary<int, string> _spriteNames;

    public ItemDatabase(Dictionary<int, string> spriteNames)
    {
        _spriteNames = spriteNames;
    }

    public string GetSpriteName(int itemDescriptorKey)
    {
        return _spriteNames[itemDescriptorKey];
    }
}

/// <summary>
/// The please-wait overlay: shown while any key holds it.
/// </summary>
internal sealed class LoadingOverlay
{
    private readonly HashSet<string> _holders = new HashSet<string>();

    public bool isShown
    {
        get { return _holders.Count > 0; }
    }

    public void Show(string key, bool blockInput)
    {
        _holders.Add(key);
    }

    public void Hide(string key)
    {
        _holders.Remove(key);
    }
}

/// <summary>
/// Calls its actions each time it is dispatched.
/// </summary>
internal class Signal
{
    private Action _actions;

    public void AddAction(Action action)
    {
        _actions += action;
    }

    public void RemoveAction(Action action)
    {
        _actions -= action;
    }

    public void Dispatch()
    {
        if (_actions != null) _actions();
    }
}

/// <summary>
/// Dispatched once the mothership (the garage's world) is ready.
/// </summary>
internal sealed class MothershipReadySignal : Signal
{
}

/// <summary>
/// Dispatched when a weapon's upgrade state changed.
/// </summary>
internal sealed class UpgradeStateSignal : Signal
{
}

internal delegate void ObserverAction<T>(ref T data);

/// <summary>
/// Tells its actions that the loadout's weapons changed.
/// </summary>
internal sealed class WeaponsChangedObserver
{
    private ObserverAction<WeaponsChangedEvent> _actions;

    public void AddAction(ObserverAction<WeaponsChangedEvent> action)
    {
        _actions += action;
    }

    public void RemoveAction(ObserverAction<WeaponsChangedEvent> action)
    {
        _actions -= action;
    }

    public void Notify(ref WeaponsChangedEvent weaponsChanged)
    {
        if (_actions != null) _actions(ref weaponsChanged);
    }
}

/// <summary>
/// Tasks that the garage runs before the battle's result is known (first stage) and after it
/// (second stage).
/// </summary>
internal sealed class WeaponUpgradeScreenContext
{
    public readonly List<IEnumerator> firstStageTasks = new List<IEnumerator>();

    public readonly List<IEnumerator> secondStageTasks = new List<IEnumerator>();
}

/// <summary>
/// Runs a task between a start and an end action.
/// </summary>
internal sealed class TaskController
{
    private readonly IEnumerator _task;
    private readonly Action _onStart;
    private readonly Action _onEnd;

    public TaskController(IEnumerator task, Action onStart, Action onEnd)
    {
        _task = task;
        _onStart = onStart;
        _onEnd = onEnd;
    }

    public IEnumerator GetEnumerator()
    {
        _onStart();
        while (_task.MoveNext())
        {
            yield return _task.Current;
        }
        _onEnd();
    }
}
