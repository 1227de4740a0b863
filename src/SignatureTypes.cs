// Types that only signatures of this code name: declared empty.
internal class acq
{
}

/// <summary>
/// ada has no members, so a type can implement it without adding anything; it serves only as a
/// variable type or in an is test or cast.
/// </summary>
internal interface ada
{
}

internal class ahy
{
}

internal class ajo
{
}

internal class aqu
{
}

internal class AudioEventData
{
}

internal class AudioSourceInfo
{
}

internal class AutoRegenHealthSettingsData
{
}

internal class bga
{
}

internal class bkj
{
}

internal class blr
{
}

internal class bov
{
}

internal class bqb
{
}

internal class bqk
{
}

internal class bqn
{
}

internal class BrawlOverrideLanguageStrings
{
}

internal class BSMode
{
}

internal class bth
{
}

internal class BuildVisibility
{
}

internal class ButtonType
{
}

internal class bvk
{
}

internal class bvt
{
}

/// <summary>
/// Byte3 and Int3 are classes with no fields here, so a variable of either holds only a reference
/// and defaults to null rather than to zero components.
/// </summary>
internal class Byte3
{
}

internal class CampaignEnemyWavesOutput
{
}

internal class CapturePointVisualPosition
{
}

internal class cbb
{
}

internal class cdv
{
}

internal class ceu
{
}

internal class cgn
{
}

/// <summary>
/// ChatChannelType, like the other classes here whose names read as kinds, modes or types, has no
/// members, so its only possible values are its instances and null.
/// </summary>
internal class ChatChannelType
{
}

internal class ChatReasonCode
{
}

internal class cls
{
}

internal class ComponentProvider
{
}

internal class cqa
{
}

internal class CrosshairType
{
}

internal class cse
{
}

internal class CubeDataSet
{
}

internal class CubeFace
{
}

internal class CubeRemoval
{
}

internal class cuk
{
}

internal class cvc
{
}

internal class cyo
{
}

internal class dbl
{
}

internal class dev
{
}

internal class dig
{
}

internal class dkr
{
}

internal class dlg
{
}

internal class dxv
{
}

internal class dyf
{
}

internal class dyr
{
}

/// <summary>
/// dzm is the parameter type of PhotonSession.OnResponseReceived, whose body is empty, so the
/// argument it receives is never read.
/// </summary>
internal class dzm
{
}

internal class EditingInput
{
}

internal class ega
{
}

internal class ein
{
}

internal class ekq
{
}

internal class elv
{
}

internal class emk
{
}

/// <summary>
/// eou is nested in eot, so code outside names it eot.eou; eot holds nothing else.
/// </summary>
internal class eot
{
    internal class eou
    {
    }
}

internal class esr
{
}

internal class evz
{
}

internal class ezl
{
}

internal class fbr
{
}

internal class fca
{
}

/// <summary>
/// fmi declares two type parameters and fuq one, but no member uses them, so each type argument
/// only gives a separate closed type with no content.
/// </summary>
internal class fmi<T0, T1>
{
}

internal class fmy
{
}

internal class fpa
{
}

internal class fqa
{
}

internal class fsa
{
}

internal interface fsj
{
}

internal class fuq<T>
{
}

internal class fux
{
}

/// <summary>
/// fwy is the parameter type of PhotonSession.OnEventReceived, which also has an empty body.
/// </summary>
internal class fwy
{
}

internal class fyy
{
}

internal class gal
{
}

internal class GenericComponentMessage
{
}

internal class GenericTooltipArea
{
    /// <summary>
    /// hee is nested in GenericTooltipArea and is named GenericTooltipArea.hee from outside.
    /// </summary>
    internal class hee
    {
    }
}

internal class GetBrawlRequestResult
{
}

internal class GetCampaignWavesDependency
{
}

internal class GetRobotBayCustomisationsResponse
{
}

internal class GhostCube
{
}

internal class gmf
{
}

internal class gni
{
}

internal class gpj
{
}

internal class grf
{
}

internal class gtw
{
}

internal class GUIComponentType
{
}

internal class gwj
{
}

internal class gyf
{
}

internal class HandlerWebServiceError
{
}

internal class hd
{
}

internal class HitHighlight
{
}

/// <summary>
/// IAnchorableUIElement, IComponentBase and IHandlerBase are memberless interfaces: implementing
/// one adds no method, and a cast or is test is all it enables.
/// </summary>
internal interface IAnchorableUIElement
{
}

internal interface IComponentBase
{
}

/// <summary>
/// ICubeCaster and ISharedPartyIcon are classes despite their names, so a type can take at most one
/// of them as its base class, and then no other base class.
/// </summary>
internal class ICubeCaster
{
}

internal interface IHandlerBase
{
}

internal class ii
{
}

internal class InGameStatId
{
}

internal class InputMask
{
    /// <summary>
    /// UserInputCategory is nested in InputMask and is named InputMask.UserInputCategory from
    /// outside.
    /// </summary>
    internal class UserInputCategory
    {
    }
}

internal class Int3
{
}

internal class InvalidPlacementType
{
}

internal class ISharedPartyIcon
{
}

internal class ItemBoughtResponse
{
}

internal class ItemEquipmentDescriptor
{
}

internal class ix
{
}

internal class lb
{
}

internal class LobbyPlayerListView
{
}

internal class LobbyType
{
}

internal class LoginResponseData
{
}

internal class LoginResult
{
}

internal class mb
{
}

internal class MinimapView
{
}

internal class MMode
{
}

internal class Mode
{
}

internal class MothershipPropActivator
{
}

internal class MountMode
{
}

internal class MusicManagerView
{
}

internal class NetworkConfig
{
}

internal class NetworkEvent
{
}

internal class ob
{
}

internal class ParameterOverride
{
}

internal class ParticleConfiguration
{
}

internal class PartyCaptainRequest
{
}

internal class PartyInfo
{
}

internal class PartyInvitationDialogView
{
}

internal class Pickup
{
}

internal class PlayerRankStaticData
{
}

internal class PrebuiltRobotsDependency
{
}

internal class ProgressionGroup
{
}

internal class ProgressionSystem
{
}

internal class ProvidedItem
{
}

internal class qo
{
}

internal class qq
{
}

internal class RealMoneyStoreItemCardAvailabilityView
{
}

internal class RecordResult
{
}

internal class RemoteEventsManager
{
}

internal class RotationCurve
{
}

internal class RotorGraphics
{
}

internal class ScreenConfigRulesSpecification
{
}

internal class SeasonInformation
{
}

internal class ShopResponse
{
}

internal class ShortCutMode
{
}

internal class SimulationCamera
{
}

internal class SpawningPoint
{
}

internal class SpawnPoints
{
    /// <summary>
    /// SpawnPointsType is nested in SpawnPoints, reached as SpawnPoints.SpawnPointsType.
    /// </summary>
    internal class SpawnPointsType
    {
    }
}

internal class StatLineData
{
}

internal class StoreItemData
{
}

internal class StoreResponse
{
}

internal class SyncPartyView
{
}

internal class TauntsDeserialisedData
{
}

internal class tb
{
}

internal class TeamPlayerInfo
{
}

internal class TopBarStyle
{
}

internal class TranslationCurve
{
}

internal class TutorialScreenBase
{
}

internal class UIButtonSounds
{
}

internal class UniqueSlotIdentifier
{
}

internal class UpgradeRequestEvent
{
}

internal class uq
{
}

internal class WeaponData
{
}

internal class WeaponRaycast
{
}

internal class WeaponStatsData
{
}

internal class WheelColliderData2
{
}

internal class WheelSpinItem
{
}

internal class WorldSwitchMode
{
}

internal class yw
{
}

internal class zy
{
}

// Namespaces that files import and that hold no type used here.
namespace Battle
{
}

namespace Game.WeaponUpgrades.GUI.Components
{
}

namespace Mothership.GUI.Party
{
}

namespace RCNetwork.Events
{
}

namespace Simulation.GUI
{
}

namespace Simulation.Rules
{
}

namespace Simulation.Hardware.Movement.Rotors
{
}

namespace SinglePlayerServiceLayer.Requests.Photon
{
}

namespace UnityEngine.UI
{
}
