/*
 * Declares the contracts that game components, views, service requests and data holders expose to
 * one another. Most are getter and setter pairs, or properties over single values. Some carry
 * Svelto dispatchers that let listeners react when a value is set or changed. Several
 * service-request interfaces combine Svelto.ServiceLayer markers with an Execute method. No member
 * has a body, so the comments below describe what the signatures require of callers and
 * implementers, not how values are computed. Two int-backed enums, GameMode and
 * SocialFailureReason, give fixed numbers to game states and social error codes.
 */
using UnityEngine;
using System;

/// <summary>
/// Exposes each tuning value as a method pair rather than a property: X() reads and SetX(value)
/// writes. A read-modify-write therefore needs both calls, e.g. SetGearCount(GearCount() + 1).
/// GearCount and ShiftCount are ints and TorqueCurveTime is a double, so arithmetic that mixes them
/// with the float members needs casts.
/// </summary>
internal interface IVehicleTuning
{
	bool IsAutoShifting();
	void SetIsAutoShifting(bool value);
	float EngineBrakeForce();
	void SetEngineBrakeForce(float value);
	float SteeringSpeed();
	void SetSteeringSpeed(float value);
	float SuspensionStiffness();
	void SetSuspensionStiffness(float value);
	float SuspensionDamping();
	void SetSuspensionDamping(float value);
	float RollStiffness();
	void SetRollStiffness(float value);
	float MaxSteerAngle();
	void SetMaxSteerAngle(float value);
	float ThrottleResponse();
	void SetThrottleResponse(float value);
	float ClutchStrength();
	void SetClutchStrength(float value);
	float BoostMultiplier();
	void SetBoostMultiplier(float value);
	float TractionLimit();
	void SetTractionLimit(float value);
	int GearCount();
	void SetGearCount(int value);
	float NitroCharge();
	void SetNitroCharge(float value);
	float AirResistance();
	void SetAirResistance(float value);
	float DownForce();
	void SetDownForce(float value);
	float WheelRadius();
	void SetWheelRadius(float value);
	float WheelMass();
	void SetWheelMass(float value);
	float SpringRate();
	void SetSpringRate(float value);
	int ShiftCount();
	void SetShiftCount(int value);
	double TorqueCurveTime();
	void SetTorqueCurveTime(double value);
	float GripFalloff();
	void SetGripFalloff(float value);
	float Sharpness();
	void SetSharpness(float value);
	float TurnDamping();
	void SetTurnDamping(float value);
	float Torque();
	void SetTorque(float value);
	/// <summary>
	/// Vector3 and Vector2 are structs, so CenterOfMassOffset() and ScreenOffset() return copies.
	/// Changing a component of the returned value leaves the stored one unchanged until the whole
	/// value is passed back through the setter.
	/// </summary>
	Vector3 CenterOfMassOffset();
	void SetCenterOfMassOffset(Vector3 value);
	float HeadingBias();
	void SetHeadingBias(float value);
	float AngularDrag();
	void SetAngularDrag(float value);
	Vector2 ScreenOffset();
	void SetScreenOffset(Vector2 value);
	bool IsSliding();
	void SetIsSliding(bool value);
	float LateralGrip();
	void SetLateralGrip(float value);
	float LongitudinalGrip();
	void SetLongitudinalGrip(float value);
	bool IsGrounded();
	void SetIsGrounded(bool value);
}

/// <summary>
/// Hands out a Svelto DispatchOnSet over a sequence of bov. Listeners on it are notified on every
/// assignment, even when the same sequence is set again.
/// </summary>
internal interface ITargetListProvider
{
	Svelto.ECS.DispatchOnSet<System.Collections.Generic.IEnumerable<bov>> GetTargetsDispatcher();
}

/// <summary>
/// Requires both fsj and the legacy Svelto IComponent marker. Respawn takes no arguments and
/// returns nothing, so its outcome has to be observed through other state.
/// </summary>
internal interface IRespawnable : fsj, Svelto.ES.Legacy.IComponent
{
	void Respawn();
}

/// <summary>
/// ProjectRayToGrid returns Int3, so its result can go straight to the Int3 overloads of
/// GetNodeObject, GetNode, IsWalkable and IsOccupied. PlaceObstacle, SetNodeObject, ResetNode,
/// GetNodeRenderers and every node callback take only Byte3, so an Int3 position needs converting
/// first.
/// </summary>
internal interface INodeGrid
{
	GameObject GetNodeObject(Int3 position);
	GameObject GetNodeObject(Byte3 position);
	ekq GetNode(Int3 position);
	ekq GetNode(Byte3 position);
	void PlaceObstacle(Byte3 position, ob obstacle, GameObject gameObject);
	bool IsWalkable(Int3 position);
	bool IsWalkable(Byte3 position);
	bool IsOccupied(Int3 position);
	bool IsOccupied(Byte3 position);
	/// <summary>
	/// Takes a RaycastHit, so the caller needs a physics hit before it can project onto the grid.
	/// </summary>
	Int3 ProjectRayToGrid(RaycastHit hit, int offset);
	void SetGridVisible(bool visible);
	Byte3 GetGridSize();
	System.Collections.Generic.HashSet<ob> GetBlockedObjects();
	System.Collections.Generic.HashSet<ob> GetWatchedObjects();
	void AddBlockedObject(ob obstacle);
	void RemoveBlockedObject(ob obstacle);
	int GetNodeCount();
	System.Collections.Generic.List<GameObject> GetNodeRenderers(Byte3 position, bool includeSelf, bool includeNeighbours);
	tb GetSearchSettings();
	void ResetNode(Byte3 position);
	void SetNodeObject(Byte3 position, ob obstacle, GameObject gameObject);
	Byte3 GetLastNodePosition();
	/// <summary>
	/// Returns an IEnumerator for the caller to drive, for example with Unity's StartCoroutine.
	/// Bounds results arrive through onBounds rather than as a return value.
	/// </summary>
	System.Collections.IEnumerator ScanBounds(System.Action<Bounds> onBounds);
	/// <summary>
	/// C# requires out parameters to be assigned before the method returns, so callers need not
	/// initialise min and max before the call.
	/// </summary>
	void GetSearchRange(tb settings, out int min, out int max);
	/// <summary>
	/// The added, removed, changed and updated callbacks receive the Byte3 position together with
	/// its ekq node. SubscribeNodeCost and SubscribeNodeWeight pass a uint instead of the node.
	/// </summary>
	void SubscribeNodeAdded(System.Action<Byte3, ekq> callback);
	void SubscribeNodeRemoved(System.Action<Byte3, ekq> callback);
	void SubscribeNodeChanged(System.Action<Byte3, ekq> callback);
	void SubscribeNodeUpdated(System.Action<Byte3, ekq> callback);
	void SubscribeNodeCost(System.Action<Byte3, uint> callback);
	void SubscribeNodeWeight(System.Action<Byte3, uint> callback);
}

internal interface ISliderPresenter
{
	void Setup();
	void SetSliderValue(float value);
}

/// <summary>
/// isRadarActive is get-only, so setting and listening both go through one DispatchOnChange, which
/// notifies only when the new bool differs from the stored one. radarRemainingTime is a plain float
/// and raises no notification.
/// </summary>
internal interface IRadarState
{
	Svelto.ECS.DispatchOnChange<bool> isRadarActive
	{
		get;
	}

	float radarRemainingTime
	{
		get;
		set;
	}
}

/// <summary>
/// As a struct, assignment copies IsActive and the Keyword reference, but Categories copies only
/// the reference, so two copies share one HashSet. In default(SearchFilterState), Keyword and
/// Categories are null and must be checked before use.
/// </summary>
internal struct SearchFilterState
{
	public bool IsActive;
	public string Keyword;
	public System.Collections.Generic.HashSet<string> Categories;
}

internal interface IThrottleSettings
{
	float ThrottleLimit();
	void SetThrottleLimit(float value);
	float BrakeLimit();
	void SetBrakeLimit(float value);
}

/// <summary>
/// All four members are read-only, so the ray origin, offset, distance and backtrack come from the
/// implementer. raycastPoint is a Transform, so its position is read at the moment of use.
/// </summary>
internal interface IRaycastSource
{
	Transform raycastPoint
	{
		get;
	}

	float raycastOffset
	{
		get;
	}

	float raycastDist
	{
		get;
	}

	float raycastBackTrack
	{
		get;
	}
}

internal interface IRotationState
{
	Quaternion currentRotation
	{
		get;
		set;
	}
}

/// <summary>
/// MaxHeat has no setter, so only HeatLevel can be changed through this contract.
/// </summary>
internal interface ISpeedBoost
{
	float HeatLevel();
	void SetHeatLevel(float value);
	float MaxHeat();
}

internal interface IPowerIndicator
{
	bool powerState
	{
		get;
		set;
	}

	bool visualState
	{
		get;
		set;
	}
}

/// <summary>
/// Keeps a total and three modifiers as independently settable floats. Nothing in the contract
/// links totalAccuracy to the modifiers, so whoever changes a modifier decides whether to recompute
/// the total.
/// </summary>
internal interface IAccuracyState
{
	float totalAccuracy
	{
		get;
		set;
	}

	float crosshairAccuracyModifier
	{
		get;
		set;
	}

	float repeatFiringModifier
	{
		get;
		set;
	}

	float movementAccuracyModifier
	{
		get;
		set;
	}
}

internal interface IViewAnchors
{
	GameObject RootObject();
	Transform RootTransform();
}

/// <summary>
/// Mixes both dispatcher kinds. OnActiveChanged notifies only when the bool flips, whereas
/// OnPressedSet and OnPointerSet notify on every assignment, so a repeated pointer position still
/// reaches listeners.
/// </summary>
internal interface IInputDispatchers
{
	Svelto.ECS.DispatchOnChange<bool> OnActiveChanged();
	Svelto.ECS.DispatchOnSet<bool> OnPressedSet();
	Svelto.ECS.DispatchOnSet<Vector2> OnPointerSet();
}

internal partial interface IVisibilityState
{
	/// <summary>
	/// A DispatchOnChange, so listeners hear only transitions between true and false, not repeated
	/// sets of the same value.
	/// </summary>
	Svelto.ECS.DispatchOnChange<bool> isShown
	{
		get;
	}
}

internal interface IIntDispatchers
{
	Svelto.ECS.DispatchOnSet<int> OnCountSet();
	Svelto.ECS.DispatchOnSet<int> OnIndexSet();
}

internal interface IPreviousMotionState
{
	float prevSpeed
	{
		get;
		set;
	}

	/// <summary>
	/// prevPosition and prevRotation are struct values, so the getters return copies that must be
	/// set back as a whole.
	/// </summary>
	Vector3 prevPosition
	{
		get;
		set;
	}

	Quaternion prevRotation
	{
		get;
		set;
	}
}

/// <summary>
/// The legacy Dispatcher's generic arguments define what listeners receive: the IShotState plus an
/// int for the ready and about-to-fire events. The mana event carries only the sender.
/// </summary>
internal interface IShotState
{
	bool justFired
	{
		get;
		set;
	}

	float lastFireTime
	{
		get;
		set;
	}

	Svelto.ECS.Legacy.Dispatcher<IShotState, int> shotIsReadyToFire
	{
		get;
	}

	Svelto.ECS.Legacy.Dispatcher<IShotState, int> shotIsGoingToBeFired
	{
		get;
	}

	Svelto.ECS.Legacy.Dispatcher<IShotState> shotCantBeFiredDueToLackOfMana
	{
		get;
	}
}

/// <summary>
/// These are C# events, so outside code can only add or remove handlers; only the implementing type
/// can raise them.
/// </summary>
internal interface IPingView : Svelto.ES.Legacy.IComponent
{
	event System.Action OnPingDestroyed;
	event System.Action<float, float, int> InitializePingTimesAndNumber;
	void ShowPingAtLocation(Vector3 location, Simulation.PingType pingType, string senderName, float duration);
}

/// <summary>
/// Offers two ways to start. The callback form reports completion through onComplete and failure
/// through onError with a ServiceBehaviour. The IEnumerator form is driven by the caller.
/// GetService&lt;T&gt; is generic, so the caller chooses T and the implementation must produce one
/// for the given id and index.
/// </summary>
internal interface IBootstrapService
{
	int ResolveId(int id);
	T GetService<T>(int id, int index);
	void Initialize(System.Action onComplete, System.Action<Svelto.ServiceLayer.ServiceBehaviour> onError);
	System.Collections.IEnumerator Initialize();
}

internal interface ITimerState
{
	float GetFadeSpeed();
	void SetFadeSpeed(float value);
}

/// <summary>
/// Unlike the other load requests here, it declares no Execute. Its answer arrives as an elv array
/// through IAnswerOnComplete, and IsLoaded/SetLoaded add a flag beside the service-layer contracts.
/// </summary>
internal interface IEquipmentLoadRequest : Svelto.ServiceLayer.IServiceRequest, Svelto.ServiceLayer.IAnswerOnComplete<elv[]>, Svelto.ServiceLayer.IShareableRequest
{
	bool IsLoaded();
	void SetLoaded(bool value);
}

internal interface IForcePoint
{
	Transform forcePointTransform
	{
		get;
	}

	Vector3 forcePoint
	{
		get;
		set;
	}
}

internal interface IVehicleDriveState
{
	bool IsReversing();
	void SetIsReversing(bool value);
	float Speed();
	void SetSpeed(float value);
	float Steering();
	void SetSteering(float value);
	float Throttle();
	void SetThrottle(float value);
	float Boost();
	void SetBoost(float value);
}

internal interface IWheelLoadState
{
	float wheelLoad
	{
		get;
		set;
	}
}

internal interface IToggleDispatchers
{
	Svelto.ECS.DispatchOnChange<bool> OnEnabledChanged();
	Svelto.ECS.DispatchOnSet<bool> OnEnabledSet();
}

/// <summary>
/// SubscribeMessage takes a Svelto WeakAction, which holds its target weakly. A subscriber with no
/// other references can therefore be collected and stop receiving gmf messages without ever
/// unsubscribing.
/// </summary>
internal interface IChatService
{
	string GetChannelName();
	string GetChannelTopic();
	ChatChannelType GetChannelType();
	bool IsMuted();
	void SetMuted(bool value);
	void SubscribeMessage(gmf message, Svelto.WeakEvents.WeakAction<gmf> callback);
}

/// <summary>
/// Pairs the int-typed and untyped Svelto request contracts with the non-generic IAnswerOnComplete,
/// so completion is signalled without a result value. Execute starts the request.
/// </summary>
internal interface IIntServiceRequest : Svelto.ServiceLayer.IServiceRequest<int>, Svelto.ServiceLayer.IAnswerOnComplete, Svelto.ServiceLayer.IServiceRequest
{
	void Execute();
}

/// <summary>
/// Only teleportStarted and teleportEnded notify anyone; each passes the ITeleportState and an int.
/// destination, distance, teleportTimer and teleportActivated are plain settable values, so
/// watchers must react to the two dispatchers.
/// </summary>
internal interface ITeleportState
{
	Svelto.ECS.Legacy.Dispatcher<ITeleportState, int> teleportStarted
	{
		get;
	}

	Svelto.ECS.Legacy.Dispatcher<ITeleportState, int> teleportEnded
	{
		get;
	}

	Vector3 destination
	{
		get;
		set;
	}

	float distance
	{
		get;
		set;
	}

	float teleportTimer
	{
		get;
		set;
	}

	bool teleportActivated
	{
		get;
		set;
	}
}

/// <summary>
/// Most members are write-only, so a presenter can push values but cannot read them back.
/// powerLevelNumber alone also has a getter. upgradeButtonPressed is a DispatchOnChange, so it
/// reports only changes of the pressed state.
/// </summary>
internal interface IRankDisplay
{
	string powerProgress
	{
		set;
	}

	string rankProgress
	{
		set;
	}

	int majorRankLevel
	{
		set;
	}

	int subRankNumber
	{
		set;
	}

	int powerLevelNumber
	{
		get;
		set;
	}

	float powerLevelFillPercentage
	{
		set;
	}

	float rankProgressFillPercentage
	{
		set;
	}

	bool powerIsMaximum
	{
		set;
	}

	bool upgradeButtonIsShown
	{
		set;
	}

	int robitsUpgradeCost
	{
		set;
	}

	Svelto.ECS.DispatchOnChange<bool> upgradeButtonPressed
	{
		get;
	}
}

internal interface IDirectionSource
{
	float GetStrength();
	Vector3 direction
	{
		get;
	}
}

/// <summary>
/// Holds two forms of collider data: wheelColliderData is get-only, while the dxv value can be
/// replaced. travel is a plain settable float.
/// </summary>
internal interface IWheelState
{
	Simulation.WheelColliderData wheelColliderData
	{
		get;
	}

	dxv wheelColliderDataThreadSafe
	{
		get;
		set;
	}

	float travel
	{
		get;
		set;
	}
}

/// <summary>
/// Eight read-only prefab references, four per side, cover the start, trail, glowing-centre and end
/// stages. A caller picks the Ally or Enemy set first and then the stage.
/// </summary>
internal interface ITeleportEffects
{
	GameObject teleportStartEffectAlly
	{
		get;
	}

	GameObject teleportTrailEffectAlly
	{
		get;
	}

	GameObject teleportGlowingCenterEffectAlly
	{
		get;
	}

	GameObject teleportEndEffectAlly
	{
		get;
	}

	GameObject teleportStartEffectEnemy
	{
		get;
	}

	GameObject teleportTrailEffectEnemy
	{
		get;
	}

	GameObject teleportGlowingCenterEffectEnemy
	{
		get;
	}

	GameObject teleportEndEffectEnemy
	{
		get;
	}
}

/// <summary>
/// Both a scaled and an unscaled half-map size are exposed, so position conversions can choose
/// either. Only ping context and ping permission are writable. ToggleMinimap changes state through
/// a call rather than a setter.
/// </summary>
internal interface IMinimapView : Svelto.ES.Legacy.IComponent
{
	bool GetIsMinimapZoomed();
	bool GetIsPingContextActive();
	float GetZoomedMapFactor();
	float GetCloseTime();
	float GetScaledHalfMapSize();
	float GetUnscaledHalfMapSize();
	bool GetCanPing();
	string GetPingIndicatorNameOfType(Simulation.PingType pingType);
	Vector2 GetPixelOffset();
	Texture2D GetDefaultMouseCursor();
	Texture2D GetPingMouseCursor();
	void SetIsPingContextActive(bool value);
	void SetCanPing(bool value);
	void ToggleMinimap();
}

internal interface IRefreshable : fsj, Svelto.ES.Legacy.IComponent
{
	void Refresh();
}

internal interface ITireSlipState
{
	float forwardSlip
	{
		get;
		set;
	}

	float sidewaysSlip
	{
		get;
		set;
	}

	/// <summary>
	/// sidewaysDir is a Vector3 struct, so editing the returned copy does nothing until it is
	/// assigned back.
	/// </summary>
	Vector3 sidewaysDir
	{
		get;
		set;
	}
}

internal interface IMovementVectors
{
	Vector3 GetVelocity();
	Vector3 GetAngularVelocity();
}

internal interface IPlayerIdentity
{
	int machineId
	{
		get;
		set;
	}

	int playerId
	{
		get;
		set;
	}
}

/// <summary>
/// Subscribe and Unsubscribe take the same Action&lt;MMode&gt;. Delegate removal matches by target
/// and method, so passing a newly written lambda to Unsubscribe removes nothing. Keep the original
/// delegate instance for removal.
/// </summary>
internal interface IModeSelectable : fsj, Svelto.ES.Legacy.IComponent
{
	void SubscribeModeChanged(System.Action<MMode> callback);
	void UnsubscribeModeChanged(System.Action<MMode> callback);
	void SetMode(MMode mode);
}

internal interface IStatisticsSource
{
	System.Collections.Generic.List<float> GetSamples();
	bool IsReady();
}

/// <summary>
/// Values are explicit and int-backed, so an int maps by number, e.g. (GameMode)5 is Battle.
/// Changing a number changes what any stored int means. default(GameMode) is Default, value 0.
/// </summary>
internal enum GameMode : int
{
	Default = 0,
	BuildMode = 1,
	BattleQueue = 2,
	CustomGame = 3,
	EndGame = 4,
	Battle = 5,
}

internal interface IScalarHolder
{
	void SetScalar(float value);
	float GetScalar();
}

/// <summary>
/// Scalar totals have setters, but GetDeathCount has no matching setter. The per-GameObject
/// dictionaries are changed through the Add, Remove and Clear calls rather than written whole.
/// </summary>
internal interface IBuildingStats : Svelto.ES.Legacy.IComponent
{
	int GetKillCount();
	int GetAssistCount();
	int GetDeathCount();
	float GetDamageDealt();
	float GetDamageTaken();
	float GetHealingDone();
	System.Collections.Generic.Dictionary<UnityEngine.GameObject, float> GetDamageByAttacker();
	System.Collections.Generic.Dictionary<UnityEngine.GameObject, int> GetHitCountByAttacker();
	System.Collections.Generic.Dictionary<UnityEngine.GameObject, float> GetRecentDamage();
	System.Collections.Generic.Dictionary<UnityEngine.GameObject, float> GetScoreByTarget();
	void SetKillCount(int value);
	void SetAssistCount(int value);
	void SetDamageDealt(float value);
	void SetDamageTaken(float value);
	void SetHealingDone(float value);
	void AddAttacker(UnityEngine.GameObject attacker);
	void RemoveAttacker(UnityEngine.GameObject attacker);
	void ClearAttacker(UnityEngine.GameObject attacker);
	void ClearRecentDamage(UnityEngine.GameObject attacker);
	void AddDamageByAttacker(UnityEngine.GameObject attacker, float damage);
	void AddHitCount(UnityEngine.GameObject attacker, int hits);
	void AddRecentDamage(UnityEngine.GameObject attacker, float damage);
	void AddScore(UnityEngine.GameObject target, float score);
}

internal interface IAnchorable
{
	void ApplyAnchors(EnginesGUI.AnchorConfiguration configuration);
}

internal interface IPrefabPair
{
	UnityEngine.GameObject GetLeftEffect();
	UnityEngine.GameObject GetRightEffect();
}

/// <summary>
/// Prices reach the view as strings, so callers format them before calling SetItemInfo.
/// ShowDiscountHeader and HideDiscountHeader toggle the discount banner independently of Show and
/// Hide.
/// </summary>
internal interface IRealMoneyStoreView2
{
	void Show();
	void Hide();
	void HideDiscountHeader();
	void ShowDiscountHeader(float discount, float timeRemaining);
	void SetItemInfo(string name, string description, string price, string originalPrice, bool isDiscounted);
	void SetItemIcon(Mothership.RealMoneyStoreSlotDisplayType displayType);
	void ConfigurePremiumDetails(bool isLifetime, int days);
	void ConfigureCosmeticCreditDetails(string amount);
	void ConfigureRobitBundleDetails(string amount);
}

internal interface IAudioLoopSource
{
	string loopAudioEvent
	{
		get;
	}

	string loopAudioParameter
	{
		get;
	}
}

internal interface IHighlightable
{
	bool IsHighlighted();
	void SetIsHighlighted(bool value);
}

internal interface IForceScalable
{
	float forcePointScale
	{
		get;
	}
}

internal interface ITurnLimited
{
	float maxTurnRate
	{
		get;
		set;
	}
}

internal interface IPlayerSettingsStore
{
	float GetOpacity();
	void SetOpacity(float value);
	float GetVolume();
	void SetVolume(float value);
	bool GetIsTutorialDone();
	void SetIsTutorialDone(bool value);
	string GetUsername();
	void SetUsername(string value);
	float GetSensitivity();
	void SetSensitivity(float value);
	float GetBrightness();
	void SetBrightness(float value);
	float GetContrast();
	void SetContrast(float value);
}

/// <summary>
/// Besides the request and answer contracts, it implements Svelto.Tasks ITask, so it can be
/// scheduled as a task as well as started through Execute.
/// </summary>
internal interface ITauntsLoadRequest : Svelto.ServiceLayer.IServiceRequest, Svelto.ServiceLayer.IAnswerOnComplete<TauntsDeserialisedData>, Svelto.Tasks.ITask, Svelto.Tasks.IAbstractTask
{
	void Execute();
}

internal interface IOpenable
{
	bool IsOpen();
	void SetIsOpen(bool value);
}

internal interface IWeaponUpgradeLoadRequest : Svelto.ServiceLayer.IServiceRequest, Svelto.ServiceLayer.IAnswerOnComplete<System.Collections.Generic.Dictionary<int, Services.Web.Photon.WeaponUpgradeData>>
{
	void Execute();
}

/// <summary>
/// Health values are read-only here and only the dead flag is writable. The contract does not
/// derive IsDead from GetHealth, so callers set it explicitly.
/// </summary>
internal interface IUnitState
{
	int GetHealth();
	int GetMaxHealth();
	bool IsDead();
	void SetDead(bool value);
	Byte3 GetPosition();
}

/// <summary>
/// AddCharge gives a relative write and SetCharge an absolute one. Discharge takes no amount.
/// </summary>
internal interface IChargeable
{
	float GetCharge();
	void SetCharge(float value);
	void AddCharge(float amount);
	void Discharge();
}

/// <summary>
/// OnRoundChanged is a method returning the legacy dispatcher, so listeners register on the
/// returned object. Each event passes the IRoundState and an int.
/// </summary>
internal interface IRoundState
{
	int GetRoundIndex();
	void SetRoundIndex(int value);
	dbl[] GetSlots();
	void SetSlots(dbl[] slots);
	int GetMaxRounds();
	Svelto.ECS.Legacy.Dispatcher<IRoundState, int> OnRoundChanged();
}

internal interface IGridPositioned
{
	Byte3 gridPosition
	{
		get;
	}
}

/// <summary>
/// Gives presenters read-only access to the panel's labels, sprites, handles and buttons, plus two
/// colour pairs for background and text, one regular and one megabot. isShown reports only changes
/// of visibility.
/// </summary>
internal interface ICpuPanelView
{
	UILabel cpuLabel
	{
		get;
	}

	UISprite cpuSliderOld
	{
		get;
	}

	UISprite cpuSliderNew
	{
		get;
	}

	Transform leftHandle
	{
		get;
	}

	Transform rightHandle
	{
		get;
	}

	UILabel robitsLabel
	{
		get;
	}

	UIButton leftArrow
	{
		get;
	}

	UIButton rightArrow
	{
		get;
	}

	UIButton accept
	{
		get;
	}

	UIButton cancel
	{
		get;
	}

	UISprite megabotBackground
	{
		get;
	}

	UILabel megabotText
	{
		get;
	}

	Color regularBackgroundColour
	{
		get;
	}

	Color regularTextColour
	{
		get;
	}

	Color megabotBackgroundColour
	{
		get;
	}

	Color megabotTextColour
	{
		get;
	}

	Svelto.ECS.DispatchOnChange<bool> isShown
	{
		get;
	}
}

/// <summary>
/// Limits are split by axis direction into positive and negative Vector3 maxima, plus a single
/// scalar maxSpeed, and all three are settable.
/// </summary>
internal interface IAxisSpeedLimits
{
	Vector3 positiveAxisMaxSpeed
	{
		get;
		set;
	}

	Vector3 negativeAxisMaxSpeed
	{
		get;
		set;
	}

	float maxSpeed
	{
		get;
		set;
	}
}

/// <summary>
/// Only InstanceCreated is settable; Name, DescriptorHolder and ID are fixed by the implementer.
/// </summary>
internal interface IEntityInfo
{
	bool InstanceCreated
	{
		get;
		set;
	}

	string Name
	{
		get;
	}

	Svelto.ECS.IEntityDescriptorHolder DescriptorHolder
	{
		get;
	}

	int ID
	{
		get;
	}
}

internal interface IStringValidator
{
	void ClearState();
	bool IsAllowed(string text);
}

/// <summary>
/// Repeats both IForcePoint members and adds forcePointOffset, but does not inherit IForcePoint. An
/// object implementing only one of the two cannot be used where the other is expected.
/// </summary>
internal interface IForceAnchor
{
	Transform forcePointTransform
	{
		get;
	}

	Vector3 forcePoint
	{
		get;
		set;
	}

	Vector3 forcePointOffset
	{
		get;
		set;
	}
}

/// <summary>
/// Each event has matching Subscribe, Unsubscribe and Raise methods, so one interface lets code
/// both listen and fire. The same delegate-instance rule applies to unsubscribing. XpGained adds a
/// uint amount to the int id.
/// </summary>
internal interface IIntEventSource
{
	void SubscribeLevelUp(System.Action<int> callback);
	void UnsubscribeLevelUp(System.Action<int> callback);
	void SubscribeXpGained(System.Action<int, uint> callback);
	void UnsubscribeXpGained(System.Action<int, uint> callback);
	void SubscribeDeath(System.Action<int> callback);
	void UnsubscribeDeath(System.Action<int> callback);
	void RaiseLevelUp(int id);
	void RaiseXpGained(int id, uint amount);
	void RaiseDeath(int id);
}

internal interface IPrebuiltRobotsLoadRequest : Svelto.ServiceLayer.IServiceRequest, Svelto.ServiceLayer.IAnswerOnComplete<PrebuiltRobotsDependency>
{
	void Execute();
}

internal interface IIntValue
{
	int GetIndex();
	void SetIndex(int value);
}

internal interface IMultiplierValue
{
	float GetMultiplier();
	void SetMultiplier(float value);
}

/// <summary>
/// ProvideDragObjectData returns object, so the receiver must cast it to the type it expects.
/// HasSomethingToDrag lets callers test before asking for data and icons.
/// </summary>
internal interface IDragSource
{
	object ProvideDragObjectData();
	bool HasSomethingToDrag();
	GameObject ProvideDragObjectToShow();
	GameObject ProvideTargetToParentDragIconUnder();
}

internal interface INetworkConnector
{
	void Receive(byte[] data);
	void Connect(string host, int port, NetworkConfig config);
	void Disconnect();
}

internal interface IBrakeConfig
{
	float fixedBrakeForce
	{
		get;
	}
}

internal interface IGroupMembership : Svelto.ES.Legacy.IComponent
{
	void ClearGroup();
	void AddMember(fsj member);
	void RemoveMember(fsj member);
}

internal interface IAnimationHolder
{
	Animation animation
	{
		get;
	}
}

/// <summary>
/// Both members are write-only, so code holding this interface can update the wave display but
/// cannot read it.
/// </summary>
internal interface IWaveState
{
	int remainingEnemies
	{
		set;
	}

	bool isActive
	{
		set;
	}
}

/// <summary>
/// Besides Execute, ApplyOverride accepts a ParameterOverride. The answer is a dictionary keyed by
/// int, and the ITask contracts let it run as a task.
/// </summary>
internal interface IWeaponStatsLoadRequest : Svelto.ServiceLayer.IServiceRequest, Svelto.ServiceLayer.IAnswerOnComplete<System.Collections.Generic.IDictionary<int, WeaponStatsData>>, Svelto.Tasks.ITask, Svelto.Tasks.IAbstractTask
{
	void Execute();
	void ApplyOverride(ParameterOverride parameterOverride);
}

internal interface IEngineRpm
{
	float rpm
	{
		get;
		set;
	}
}

internal interface IProfileLoadRequest : Svelto.ServiceLayer.IServiceRequest<ein>, Svelto.ServiceLayer.IAnswerOnComplete<acq>, Svelto.ServiceLayer.IServiceRequest
{
	void Execute();
}

internal interface IWeaponSlotView
{
	ItemSize weaponSize
	{
		get;
	}

	bool highlighted
	{
		set;
	}
}

internal interface IRadiusProvider
{
	float GetRadiusMultiplier();
}

internal interface IReadyEffect
{
	bool effectActive
	{
		get;
		set;
	}

	Svelto.ECS.DispatchOnChange<bool> activateReadyEffect
	{
		get;
	}
}

internal interface ITargetingData
{
	Transform GetAimOrigin();
	float GetAimRange();
	float GetAimSpread();
	float GetAimRecoil();
	float GetAimSpeed();
}

internal interface IPrefabSpawnPoints
{
	GameObject GetFirstPrefab();
	GameObject GetSecondPrefab();
}

/// <summary>
/// Explicit numbers run from 0 to 39 but skip 27, so casting 27 yields an unnamed value that
/// matches no member. default(SocialFailureReason) is NONE.
/// </summary>
internal enum SocialFailureReason : int
{
	STR_SOCIAL_REASON_NONE = 0,
	STR_SOCIAL_REASON_UNEXPECTED_ERROR = 1,
	STR_SOCIAL_REASON_USER_DOES_NOT_EXIST = 2,
	STR_SOCIAL_REASON_USER_ALREADY_FRIENDS = 3,
	STR_SOCIAL_REASON_MAX_FRIENDS = 4,
	STR_SOCIAL_REASON_TARGET_MAX_FRIENDS = 5,
	STR_SOCIAL_REASON_USER_NOT_FRIEND = 6,
	STR_SOCIAL_REASON_INVITE_ALREADY_SENT = 7,
	STR_SOCIAL_REASON_USER_IS_SELF = 8,
	STR_SOCIAL_REASON_DATABASE_ERROR = 9,
	STR_SOCIAL_REASON_USER_NOT_ONLINE = 10,
	STR_SOCIAL_REASON_AUTO_DECLINED_FRIEND_OR_CLAN = 11,
	STR_SOCIAL_REASON_USER_ACCEPTS_PLATOON_INVITES_FROM_FRIENDS_AND_CLANS_ONLY = 12,
	STR_SOCIAL_REASON_PLATOON_IS_FULL = 13,
	STR_SOCIAL_REASON_USER_NOT_IN_PLATOON = 14,
	STR_SOCIAL_REASON_USER_NOT_PLATOON_LEADER = 15,
	STR_SOCIAL_REASON_NO_INVITE = 16,
	STR_SOCIAL_REASON_ALREADY_INVITED = 17,
	STR_SOCIAL_REASON_THEY_NOT_IN_PLATOON = 18,
	STR_SOCIAL_REASON_THEY_NOT_PLATOON_LEADER = 19,
	STR_SOCIAL_REASON_NO_CLANS_FOUND = 20,
	STR_SOCIAL_REASON_USER_NOT_IN_CLAN = 21,
	STR_SOCIAL_REASON_ALREADY_IN_CLAN = 22,
	STR_SOCIAL_REASON_CLAN_RANK_TOO_LOW = 23,
	STR_SOCIAL_REASON_CLAN_FULL = 24,
	STR_SOCIAL_REASON_CLAN_NOT_FOUND = 25,
	STR_SOCIAL_REASON_CLAN_CLOSED = 26,
	STR_SOCIAL_REASON_USER_NOT_FOUND_IN_CLAN = 28,
	STR_SOCIAL_REASON_NOT_CLAN_LEADER = 29,
	STR_SOCIAL_REASON_TARGET_ALREADY_IN_CLAN = 30,
	STR_SOCIAL_REASON_CLAN_ALREADY_EXISTS = 31,
	STR_SOCIAL_REASON_INVALID_CLAN_NAME = 32,
	STR_SOCIAL_REASON_INVALID_USERNAME = 33,
	STR_SOCIAL_REASON_WAITING_FOR_INVITE_RESPONSE = 34,
	STR_SOCIAL_REASON_INVITEE_ALREADY_IN_PLATOON = 35,
	STR_SOCIAL_REASON_INVITER_NOT_IN_PLATOON = 36,
	STR_SOCIAL_REASON_INVITER_NOT_PLATOON_LEADER = 37,
	STR_SOCIAL_REASON_USER_BLOCKED_YOU = 38,
	STR_SOCIAL_REASON_NO_CONNECTION = 39,
}

internal interface IListPresenter
{
	/// <summary>
	/// Supplies everything in one call: the owner, filter strings, object factory, a uint
	/// value-changed callback, a shown callback receiving the owner and a bool, and the starting
	/// value. UpdateFilterStrings later replaces only the strings.
	/// </summary>
	void InitList(fqa owner, Svelto.DataStructures.FasterList<string> filterStrings, Svelto.Factories.IGameObjectFactory factory, System.Action<uint> onValueChanged, System.Action<fqa, bool> onShown, uint initialValue);
	void UpdateFilterStrings(Svelto.DataStructures.FasterList<string> filterStrings);
	void HideView();
	uint GetValue();
	void Reset();
}

/// <summary>
/// Write-only, so the number can be pushed to the display but not read back through this interface.
/// </summary>
internal interface INumberDisplay
{
	int numberToDisplay
	{
		set;
	}
}
