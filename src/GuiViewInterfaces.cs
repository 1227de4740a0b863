/*
 * Declares the contracts that GUI views, screens and controllers share: small getter and setter
 * views, plain value structs, and sources that expose Svelto DispatchOnSet or DispatchOnChange
 * objects for other code to listen to. Data reaches a view either through direct setters and
 * SetData or Setup calls, or by a producer setting a dispatcher's value, which then notifies its
 * subscribers. Several members are write-only or read-only, so each contract fixes which side may
 * change a value.
 */
using System;
using System.Collections.Generic;
using Svelto.ECS;
using UnityEngine;

internal interface IOwnedObjectReferences
{
	GameObject GetGameObject();
	Transform GetTransform();
	float GetScale();
	UIButton GetButton();
}

/// <summary>
/// WeaponsToUpgradeCount has only a setter, so callers can push a count but cannot read it back
/// through this interface.
/// </summary>
internal interface IUpgradeCountView
{
	int WeaponsToUpgradeCount { set; }
}

internal interface IBuyAndBackButtons
{
	/// <summary>
	/// Both are DispatchOnChange, which in Svelto notifies listeners only when the new value
	/// differs from the current one, so setting true twice in a row notifies once.
	/// </summary>
	DispatchOnChange<bool> buyButtonPressed { get; }
	DispatchOnChange<bool> goBackButtonPressed { get; }
}

internal interface IAudioToggleView
{
	bool GetMusicEnabled();
	void SetMusicEnabled(bool enabled);
	bool GetEffectsEnabled();
	void SetEffectsEnabled(bool enabled);
	float GetVolume();
	void SetVolume(float volume);
}

internal interface IRealMoneyStoreView
{
	void SetData(fca data);
	void Setup(Mothership.RealMoneyStoreItemCardView itemCardView, int slotIndex, Mothership.RealMoneyStoreSlotDisplayType displayType);
}

internal interface ICubeRankingSource
{
	/// <summary>
	/// DispatchOnSet, unlike DispatchOnChange, notifies on every assignment, including one that
	/// repeats the current value.
	/// </summary>
	DispatchOnSet<hd> CubeRanking { get; }
}

internal interface IBadgeView
{
	int badgeNumber { set; }
	int rankBadge { set; }
}

internal interface ICurveAnimationSettings
{
	int GetSteps();
	float GetDuration();
	float GetDelay();
	TranslationCurve GetCurve();
	float GetScale();
}

internal interface IProgressEntryData
{
	string GetTitleKey();
	string GetDescriptionKey();
	string GetIconName();
	float GetMinValue();
	float GetMaxValue();
	int GetCurrentLevel();
	void SetCurrentLevel(int level);
	int GetTargetLevel();
	void SetTargetLevel(int level);
	float GetProgress();
	void SetProgress(float progress);
}

internal interface IRobopassSeasonData
{
	TimeSpan timeRemaining { get; set; }
	int gradesHighestIndex { get; set; }
	int[] xpBetweenGrades { get; set; }
	string robopassSeasonName { get; set; }
	string robopassSeasonNameKey { get; set; }
	blr[][] gradesRewards { get; set; }
	/// <summary>
	/// dataUpdated is get-only, so the dispatcher instance is fixed by the implementer, while its
	/// value can still be set to notify listeners.
	/// </summary>
	DispatchOnSet<bool> dataUpdated { get; }
	bool isValidSeason { get; set; }
}

internal interface IIndexedTimeState
{
	int GetIndex();
	void SetIndex(int index);
	float GetTime();
	void SetTime(float time);
}

/// <summary>
/// A value type: assigning or passing it copies all three string references, and
/// default(LocalizedTextTriple) holds three nulls.
/// </summary>
internal struct LocalizedTextTriple
{
	public string first;

	public string second;

	public string third;
}

internal interface IStyleSetter
{
	void SetStyle(bkj style);
}

internal interface IStringSource
{
	string GetText();
}

internal interface INameSource
{
	string GetName();
}

internal interface IToggleDispatcherSource
{
	DispatchOnSet<bool> GetToggled();
}

internal interface IDispatchableBoolSource
{
	DispatchOnChange<bool> GetValueChanged();
}

internal interface IScrollPanelView
{
	UIScrollView GetScrollView();
	UICenterOnChild GetCenterOnChild();
	SpringPanel GetSpringPanel();
	DispatchOnSet<Vector2> GetScrollOffsetChanged();
	float GetItemSize();
}

internal interface IKeyNavigationView
{
	UIKeyNavigation GetKeyNavigation();
}

internal interface IAnchoredElementView : IAnchorableUIElement
{
	void Setup();
	void SetData(cgn data);
	void Show();
	void Hide();
}

/// <summary>
/// default(ResultMessageState) has success false and a null message, so an unset result carries no
/// success and no text.
/// </summary>
internal struct ResultMessageState
{
	public bool success;

	public string message;
}

internal interface IPlayerWeaponUpgradeState
{
	Svelto.Tasks.ITaskRoutine AnimationTask { get; set; }
	bool AnimationIsPlaying { get; set; }
	bool AnimationShouldPlay { get; set; }
	bool MothershipReady { get; set; }
	/// <summary>
	/// The previous and current snapshots use the same int key and value types, so the same key can
	/// be looked up in both.
	/// </summary>
	Dictionary<int, Services.Web.Photon.WeaponUpgradeData> PreviousWeaponUpgradeData { get; set; }
	Dictionary<int, Services.Web.Photon.WeaponUpgradeData> CurrentWeaponUpgradeData { get; set; }
}

/// <summary>
/// Copied on assignment, so setting selected on a copy taken from a collection does not change the
/// stored element.
/// </summary>
internal struct ItemSelectionState
{
	public string id;

	public fsa item;

	public int index;

	public bool selected;
}

internal interface IAnchorPointSource
{
	GameObject GetTopAnchor();
	GameObject GetBottomAnchor();
}

internal interface IActiveSetter
{
	void SetActive(bool active);
}

internal interface IWheelScrollSource
{
	float wheelScrollScale { get; }
}

internal interface IWorldSwitchController
{
	void RegisterOnWorldSwitch(Action<WorldSwitchMode> callback);
	void UnregisterOnWorldSwitch(Action<WorldSwitchMode> callback);
	Svelto.Tasks.ParallelTaskCollection GetSwitchTasks();
	WorldSwitchMode GetCurrentMode();
	WorldSwitchMode GetPreviousMode();
	WorldSwitchMode GetTargetMode();
	bool IsSwitching();
	bool IsReady();
}

internal interface IItemFilterSource
{
	ItemSize filterMethod { get; }
	/// <summary>
	/// The event object itself has a setter, so listeners attached to a replaced instance are not
	/// notified by the new one.
	/// </summary>
	DispatchOnChange<ItemSize> filterMethodChangedEvent { get; set; }
}

internal interface ITextPairSource
{
	string GetTitle();
	string GetDescription();
}
