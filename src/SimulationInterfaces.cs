/*
 * Declares the small state, settings and source contracts that simulation code shares for
 * movement, hovering, weapons, damage, visuals and machine data. Most are getter and setter pairs
 * or settable properties over a single value, so any code holding the interface may overwrite that
 * value; read-only members such as motorized or cpuRating can be changed only by the implementer.
 * A few expose Svelto legacy Dispatchers or DispatchOnSet objects, through which state changes and
 * trigger events reach subscribers. The structs are plain value holders that copy on assignment.
 */
using Simulation.Hardware.Weapons;
using UnityEngine;

/// <summary>
/// Every value here has a getter and a setter; count is an int, while timer, duration and cooldown
/// are floats.
/// </summary>
internal interface ICountAndTimersState
{
	int GetCount();
	void SetCount(int count);
	float GetTimer();
	void SetTimer(float timer);
	float GetDuration();
	void SetDuration(float duration);
	float GetCooldown();
	void SetCooldown(float cooldown);
}

internal interface IProgressState
{
	float GetProgress();
	void SetProgress(float progress);
}

internal interface IMachineMapHolder
{
	/// <summary>
	/// Settable, so any holder can replace the whole machineMap reference.
	/// </summary>
	ii machineMap { get; set; }
}

internal interface ITrackTurnSpeedState
{
	float trackTurnSpeed { get; set; }
}

internal interface IEnabledState
{
	bool GetEnabled();
	void SetEnabled(bool enabled);
}

internal interface IIndexedListState
{
	int[] GetKeys();
	int[] GetValues();
	int GetCount();
	int GetCurrentIndex();
	void SetCurrentIndex(int index);
}

internal interface IMaxSpeedRatioState
{
	/// <summary>
	/// Keeps the previous ratio alongside the current one, so a caller can compare the two before
	/// overwriting.
	/// </summary>
	float maxSpeedRatio { get; set; }
	float prevMaxSpeedRatio { get; set; }
}

internal interface IFloatRangeState
{
	float GetMin();
	void SetMin(float min);
	float GetMax();
	void SetMax(float max);
}

internal interface IPlayerVisualsSource
{
	GameObject rootGameObject { get; }
	Transform rootTransform { get; }
	/// <summary>
	/// All members are get-only, so the player visuals are fixed by the implementer.
	/// </summary>
	Animation animation { get; }
	float scaleFactor { get; }
	string audioEventForPlayer { get; }
	string audioEventForOthers { get; }
	bool randomRotation { get; }
	Simulation.DeathEffects.DeathEffectsData deathEffectsData { get; }
}

internal interface IFiringAudioSource
{
	string firingAudio { get; }
	string GetStartAudio();
	string GetLoopAudio();
	string GetStopAudio();
}

internal interface IShaderEffectState
{
	lb GetState();
	void SetState(lb state);
	float GetIntensity();
	void SetIntensity(float intensity);
	float GetSpeed();
	void SetSpeed(float speed);
	Vector4 GetStartColor();
	void SetStartColor(Vector4 color);
	Vector4 GetEndColor();
	void SetEndColor(Vector4 color);
	/// <summary>
	/// The state-changed dispatcher's first type argument is the interface itself, so listeners
	/// learn which IShaderEffectState fired; the completed dispatcher carries only an int.
	/// </summary>
	Svelto.ECS.Legacy.Dispatcher<IShaderEffectState, int> GetStateChanged();
	Svelto.ECS.Legacy.Dispatcher<int> GetCompleted();
	bool GetIsActive();
	void SetIsActive(bool isActive);
}

internal interface IMotionFlagsState
{
	bool GetIsActive();
	void SetIsActive(bool isActive);
	bool GetIsVisible();
	void SetIsVisible(bool isVisible);
	bool GetIsLocked();
	void SetIsLocked(bool isLocked);
	float GetValue();
	void SetValue(float value);
	Vector3 GetPosition();
	void SetPosition(Vector3 position);
}

internal interface IDirectionFlagsState
{
	bool GetForward();
	void SetForward(bool value);
	bool GetBackward();
	void SetBackward(bool value);
	bool GetLeft();
	void SetLeft(bool value);
	bool GetRight();
	void SetRight(bool value);
}

internal interface ITimeState
{
	float GetTime();
	void SetTime(float time);
}

internal interface IReadyState
{
	bool GetReady();
	void SetReady(bool ready);
}

/// <summary>
/// default(TargetHitData) has zero damage and hit count, every flag false and both target types at
/// the TargetType value 0.
/// </summary>
internal struct TargetHitData
{
	public TargetType attackerType;

	public int attackerId;

	public bool attackerIsLocal;

	public TargetType targetType;

	public int targetId;

	public int damage;

	public bool isCritical;

	public int hitCount;

	/// <summary>
	/// isKill and isSelf are independent flags; nothing in the struct prevents both being true.
	/// </summary>
	public bool isKill;

	public bool isSelf;
}

internal interface ICpuRatingSource
{
	/// <summary>
	/// A uint, so the rating can never be negative.
	/// </summary>
	uint cpuRating { get; }
}

internal interface ILoopSoundSource
{
	string loopSound { get; }
}

/// <summary>
/// Copied on assignment, so setting isImmune on a copy leaves the original unchanged.
/// </summary>
internal struct ImmunityFlagState
{
	public bool isImmune;
}

/// <summary>
/// IComponentSetup and IComponentReset share the same two base interfaces and differ only in
/// Setup(gni) versus Reset().
/// </summary>
internal interface IComponentSetup : fsj, Svelto.ES.Legacy.IComponent
{
	void Setup(gni data);
}

/// <summary>
/// cooldown is an int here, unlike the float timers elsewhere in this file; default(CooldownState)
/// is 0 and inactive.
/// </summary>
internal struct CooldownState
{
	public int cooldown;

	public bool isActive;
}

internal interface IHoverVehicleSettingsData
{
	float horizontalMaxSpeed { get; set; }
	float verticalMaxSpeed { get; set; }
	float speedBoost { get; set; }
	int minRequiredItems { get; set; }
	float minRequiredItemsModifier { get; set; }
}

internal interface IBoolDispatcherSource2
{
	bool GetIsActive();
	void SetIsActive(bool isActive);
	bool GetIsEnabled();
	void SetIsEnabled(bool isEnabled);
	/// <summary>
	/// The changed dispatcher's sender type is the interface itself, so listeners receive the
	/// source that changed together with an int.
	/// </summary>
	Svelto.ECS.Legacy.Dispatcher<IBoolDispatcherSource2, int> GetChanged();
}

internal interface ICosmeticRenderLimitState
{
	bool isAboveCosmeticRenderLimit { get; set; }
}

internal interface IMachineDataSource
{
	string GetName();
	uint GetId();
	INodeGrid GetNodeGrid();
	ahy GetInfo();
	/// <summary>
	/// Nullable, so callers must check HasValue before reading the owner id.
	/// </summary>
	uint? GetOwnerId();
	bqb[] GetItems();
	bool IsReady();
	int[] GetKeys();
	int[] GetValues();
	/// <summary>
	/// Only the first and second indices are settable; all other machine data is read-only here.
	/// </summary>
	int GetFirstIndex();
	void SetFirstIndex(int index);
	int GetSecondIndex();
	void SetSecondIndex(int index);
	bool IsValid();
}

internal interface IWeaponOrderSource
{
	Services.Simulation.WeaponOrderSimulation GetWeaponOrder();
}

internal interface IDamageSettings
{
	/// <summary>
	/// damage is an int and every other value is a float; in C# an int multiplied by a float yields
	/// a float, so a product needs an explicit cast to be stored back into damage.
	/// </summary>
	int damage { get; set; }
	float protoniumDamageScale { get; set; }
	float teamDamageBuff { get; set; }
	float customGameDamageMultiplier { get; set; }
	float cpuDamageBoost { get; set; }
	float campaignDifficultyFactor { get; set; }
	float powerUpgradeDamageMultiplier { get; set; }
}

internal interface IMovementState
{
	float currentSpeed { get; set; }
	bool movingBackwards { get; set; }
}

internal interface IRadarSettings
{
	float radarDuration { get; set; }
}

internal interface IComponentReset : fsj, Svelto.ES.Legacy.IComponent
{
	void Reset();
}

internal interface IPositionSource
{
	Vector3 GetPosition();
	void SetPosition(Vector3 position);
}

/// <summary>
/// Each steering setting comes as a Light and a Heavy value, both settable.
/// </summary>
internal interface IHoverSteeringSettings
{
	float steeringSpeedLight { get; set; }
	float steeringSpeedHeavy { get; set; }
	float steeringForceMultiplierLight { get; set; }
	float steeringForceMultiplierHeavy { get; set; }
	float lateralAccelerationLight { get; set; }
	float lateralAccelerationHeavy { get; set; }
	float timeToMaxAccelerationLight { get; set; }
	float timeToMaxAccelerationHeavy { get; set; }
	float brakeForceLight { get; set; }
	float brakeForceHeavy { get; set; }
}

internal interface IMotorizationSource
{
	/// <summary>
	/// Both members are read-only through this interface.
	/// </summary>
	bool motorized { get; }
	float fixedAcceleration { get; }
}

internal partial interface IVisibilityState
{
	bool GetVisible();
	void SetVisible(bool visible);
}

internal interface ISpawnPointsSource
{
	SpawningPoint[] GetSpawnPoints();
	SpawnPoints.SpawnPointsType GetSpawnPointsType();
}

internal interface ITrackSpeedSource
{
	float trackSpeed { get; set; }
}

internal interface ISlopeSource
{
	float currentSlopeScalar { get; set; }
}

internal interface IPathNodeSource
{
	Simulation.SinglePlayer.PathNode[] GetPathNodes();
	int GetStartIndex();
}

internal interface IDataHolder
{
	uq GetData();
}

internal interface ITriggerEventsSource
{
	/// <summary>
	/// Both use DispatchOnSet, which notifies on every assignment, even when the same Collider is
	/// set again.
	/// </summary>
	Svelto.ECS.DispatchOnSet<Collider> GetTriggerEntered();
	Svelto.ECS.DispatchOnSet<Collider> GetTriggerExited();
}

internal interface IAngularMotionSettings
{
	Vector3 angularVelocity { get; set; }
	float maxRotationAccelerationRad { get; set; }
	float maxRotationSpeedRad { get; set; }
	float initialRotationSpeedRad { get; set; }
}

internal interface ISpeedLimitsState
{
	float GetMinSpeed();
	void SetMinSpeed(float speed);
	float GetMaxSpeed();
	void SetMaxSpeed(float speed);
}

internal interface IHeightState
{
	float GetHeight();
	void SetHeight(float height);
}

internal interface IGroundContactState
{
	bool grounded { get; set; }
	float distanceToGround { get; set; }
	Vector3 hitNormal { get; set; }
}

internal interface IForceLimitsState
{
	float GetMinForce();
	void SetMinForce(float force);
	float GetMaxForce();
	void SetMaxForce(float force);
}

internal interface ICubeFactory
{
	GameObject BuildCube(CubeTypeID cubeType, Vector3 position, Quaternion rotation, TargetType targetType);
}

internal interface IDirectionState
{
	Vector3 GetDirection();
	void SetDirection(Vector3 direction);
	/// <summary>
	/// As in IShaderEffectState, this dispatcher names the interface as its sender type and carries
	/// a cdv value.
	/// </summary>
	Svelto.ECS.Legacy.Dispatcher<IDirectionState, cdv> GetDirectionChanged();
}

internal interface IPendingForceState
{
	Vector3 pendingForce { get; set; }
	Vector3 pendingVelocityChangeForce { get; set; }
}

internal interface IOpenLockState
{
	bool GetIsOpen();
	void SetIsOpen(bool isOpen);
	bool GetIsLocked();
	void SetIsLocked(bool isLocked);
}

/// <summary>
/// Twelve settings in six Light and Heavy pairs, all settable.
/// </summary>
internal interface IHoverPhysicsSettings
{
	float maxHoverHeightLight { get; set; }
	float maxHoverHeightHeavy { get; set; }
	float heightChangeSpeedLight { get; set; }
	float heightChangeSpeedHeavy { get; set; }
	float accelerationLight { get; set; }
	float accelerationHeavy { get; set; }
	float turnTorqueLight { get; set; }
	float turnTorqueHeavy { get; set; }
	float maxAngularVelocityLight { get; set; }
	float maxAngularVelocityHeavy { get; set; }
	float lateralDampingLight { get; set; }
	float lateralDampingHeavy { get; set; }
}

internal interface IProgressAnimationState
{
	/// <summary>
	/// Progress and target are settable, but speed has only a getter, so it is fixed by the
	/// implementer.
	/// </summary>
	float GetProgress();
	void SetProgress(float progress);
	float GetTarget();
	void SetTarget(float target);
	float GetSpeed();
}

internal interface IRendererSource
{
	Renderer GetRenderer();
}

internal interface IDelayState
{
	float GetDelay();
	void SetDelay(float delay);
}
