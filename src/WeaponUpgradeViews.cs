/*
 * Implements the weapon upgrade GUI's components as views that hold their widgets and write values
 * straight into them. WeaponButtonView and UpgradeButtonView back the slot and upgrade button
 * contracts, WeaponUpgradeEffectNotifier holds the mothership's upgrade state, and CubeView is one
 * inventory slot. InventoryView owns the list of CubeViews: setting its filter dispatcher triggers
 * one deferred repopulation that shows or hides each cube by size and then pulses
 * inventoryRepopulatedEvent. Dispatchers are created with the entity ID passed to each
 * constructor.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Services.Web.Photon;
using Svelto.ECS;
using Svelto.Tasks;
using UnityEngine;

/// <summary>
/// A loadout slot's button: a name label, the weapon and rank sprites and a highlight shown while
/// selected.
/// </summary>
internal sealed class WeaponButtonView : MonoBehaviour, IWeaponButtonComponent
{
    public readonly UILabel nameLabel = new UILabel();
    public readonly UISprite weaponSprite = new UISprite();
    public readonly UISprite rankSprite = new UISprite();
    /// <summary>
    /// Field initializers run before the constructor body, so the highlight exists when the
    /// constructor deactivates it.
    /// </summary>
    public readonly GameObject selectedHighlight = new GameObject("SelectedHighlight");

    public WeaponButtonView(int entityID, int sortIndex, RankBadges rankBadges)
    {
        // The object's name carries the entity ID, e.g. entity 12 gives "WeaponButton12".
        gameObject = new GameObject("WeaponButton" + entityID);
        WeaponButtonClicked = new DispatchOnSet<bool>(entityID);
        SortIndex = sortIndex;
        RankBadges = rankBadges;
        BadgeAnimation = new Animation();
        // A slot starts unselected until IsSelected is set true.
        selectedHighlight.SetActive(false);
    }

    public DispatchOnSet<bool> WeaponButtonClicked { get; private set; }
    public LoadoutElementType LoadoutElementType { get; set; }
    public ItemCategory WeaponCategory { get; set; }
    public ItemSize WeaponSize { get; set; }
    public int RankIndex { get; set; }
    public int MajorRankIndex { get; set; }
    /// <summary>
    /// Readable here, though the contract only writes it.
    /// </summary>
    public int MinorRankIndex { get; set; }
    public int PowerIndex { get; set; }
    public int WeaponRating { get; set; }
    public double WeaponXp { get; set; }
    /// <summary>
    /// Fixed at construction; the contract exposes no setter.
    /// </summary>
    public int SortIndex { get; private set; }
    public bool IsReadyToBeUpgraded { get; set; }
    public RankBadges RankBadges { get; private set; }
    public Animation BadgeAnimation { get; private set; }
    public int BadgeAnimationParticleIndex { get; set; }

    public bool IsSelected
    {
        // The highlight's active flag is the only record of selection.
        set { selectedHighlight.SetActive(value); }
    }

    public string WeaponNameLabel
    {
        set { nameLabel.text = value; }
    }

    public string WeaponSpriteName
    {
        set { weaponSprite.spriteName = value; }
    }

    public string RankSpriteName
    {
        set { rankSprite.spriteName = value; }
    }
}

/// <summary>
/// The upgrade button: labels, bars, the rank bar's colour, the open animation and the cube type of
/// the weapon it shows.
/// </summary>
internal sealed class UpgradeButtonView : MonoBehaviour, IUpgradeButtonComponent, ICubeTypeComponent
{
    public readonly UILabel moduleDescriptionLabel = new UILabel();
    public readonly UILabel ratingLabel = new UILabel();
    public readonly UILabel xpLabel = new UILabel();
    public readonly UISlider ratingBar = new UISlider();
    public readonly UISlider xpBar = new UISlider();

    /// <summary>
    /// Only one name is used, so every upgrade button's object is named "UpgradeButton" whatever
    /// its entity ID.
    /// </summary>
    public UpgradeButtonView(int entityID)
    {
        gameObject = new GameObject("UpgradeButton");
        WeaponUpgradeButtonClicked = new DispatchOnSet<bool>(entityID);
        WeaponUpgradeButtonAnimator = new Animator();
    }

    public DispatchOnSet<bool> WeaponUpgradeButtonClicked { get; private set; }
    public LoadoutElementType LoadoutElementType { get; set; }
    public int RankBarColorIndex { get; set; }
    public Tweener PowerTween { get; set; }
    public Tweener RatingTween { get; set; }
    public Animator WeaponUpgradeButtonAnimator { get; private set; }
    /// <summary>
    /// From ICubeTypeComponent: the cube type of the weapon the button shows.
    /// </summary>
    public CubeTypeID cubeTypeId { get; set; }

    public GameObject GameObject
    {
        get { return gameObject; }
    }

    public string ModuleDescriptionLabel
    {
        set { moduleDescriptionLabel.text = value; }
    }

    public string RatingValueLabel
    {
        set { ratingLabel.text = value; }
    }

    public string XpValueLabel
    {
        set { xpLabel.text = value; }
    }

    public float RatingBarValue
    {
        // Get and set both go to the slider, so the view keeps no separate copy of the bar value.
        get { return ratingBar.value; }
        set { ratingBar.value = value; }
    }

    public float XpBarValue
    {
        get { return xpBar.value; }
        set { xpBar.value = value; }
    }
}

/// <summary>
/// The player's weapon upgrade state, kept on the mothership.
/// </summary>
internal sealed class WeaponUpgradeEffectNotifier : IPlayerWeaponUpgradeState
{
    public ITaskRoutine AnimationTask { get; set; }
    public bool AnimationIsPlaying { get; set; }
    public bool AnimationShouldPlay { get; set; }
    public bool MothershipReady { get; set; }
    /// <summary>
    /// Of the same type as WeaponUpgradeLoadRequest's result: weapon upgrade data by item key, kept
    /// as a previous and a current snapshot.
    /// </summary>
    public Dictionary<int, WeaponUpgradeData> PreviousWeaponUpgradeData { get; set; }
    public Dictionary<int, WeaponUpgradeData> CurrentWeaponUpgradeData { get; set; }
}

/// <summary>
/// An inventory cube's slot: shown when the inventory's filter lets it through; pressing it is
/// dispatched by its button.
/// </summary>
internal sealed class CubeView : MonoBehaviour, IItemSlotViewComponent, ICubeTypeComponent, IButtonPressedComponent
{
    public CubeView(int entityID, CubeTypeID cubeType, ItemSize size)
    {
        // E.g. entity 5 gives "Cube5_" followed by the cube type's ToString text.
        gameObject = new GameObject("Cube" + entityID + "_" + cubeType);
        cubeTypeId = cubeType;
        itemSize = size;
        // A DispatchOnChange dispatches only when the value it is set to differs from the current
        // one.
        buttonPressed = new DispatchOnChange<bool>(entityID);
    }

    public bool shown { get; set; }
    public bool used { get; set; }
    public bool canUpgrade { get; set; }
    /// <summary>
    /// The private getters mean only this class can read these values; callers only write them.
    /// </summary>
    public bool maxPower { private get; set; }
    public string displayName { private get; set; }
    public string spriteName { private get; set; }
    public string upgradeText { private get; set; }
    public float powerLevelFillPercentage { private get; set; }
    public float rankProgressFillPercentage { private get; set; }
    public int subRankValue { private get; set; }
    public int powerLevel { private get; set; }
    public int majorRankLevel { private get; set; }
    public ItemSize itemSize { get; set; }
    public bool isSelected { get; set; }
    public CubeTypeID cubeTypeId { get; set; }
    public DispatchOnChange<bool> buttonPressed { get; private set; }

    /// <summary>
    /// The scroll target is this view's own object.
    /// </summary>
    public GameObject positionObject
    {
        get { return gameObject; }
    }
}

/// <summary>
/// The inventory: filters its cubes by item size (NotAWeapon lets every cube through) and, on the
/// frame after a filter change, dispatches that it was repopulated.
/// </summary>
internal sealed class InventoryView : MonoBehaviour, IInventoryState, IItemFilterSource, ISelectionState, IScrollTarget
{
    private readonly List<CubeView> _cubes;
    private bool _repopulating;

    public InventoryView(int entityID, List<CubeView> cubes)
    {
        gameObject = new GameObject("Inventory");
        _cubes = cubes;
        // Every event is created with the inventory's entity ID, so listeners get that ID with
        // each dispatch.
        inventoryRepopulatedEvent = new DispatchOnChange<bool>(entityID);
        filterMethodChangedEvent = new DispatchOnChange<ItemSize>(entityID);
        selectionChangedEvent = new DispatchOnSet<int>(entityID);
        scrollToGameObjectEvent = new DispatchOnSet<GameObject>(entityID);
        // Subscribed in the constructor, so the first filter set already starts a repopulation.
        filterMethodChangedEvent.NotifyOnValueSet(OnFilterChanged);
    }

    public DispatchOnChange<bool> inventoryRepopulatedEvent { get; set; }
    public DispatchOnChange<ItemSize> filterMethodChangedEvent { get; set; }
    public DispatchOnSet<int> selectionChangedEvent { get; set; }
    public DispatchOnSet<GameObject> scrollToGameObjectEvent { get; set; }
    public bool anyItemSelected { get; set; }

    public ItemSize filterMethod
    {
        // The filter is whatever value was last set on the dispatcher.
        get { return filterMethodChangedEvent.value; }
    }

    public CubeTypeID forceSelection
    {
        set
        {
            // FindIndex takes the first match, e.g. cubes [A, B, C] with B forced gives 1; with no
            // match it is -1, anyItemSelected becomes false and the previous selection index is
            // left in the dispatcher.
            int index = _cubes.FindIndex(cube => cube.cubeTypeId == value);
            anyItemSelected = index >= 0;
            if (anyItemSelected) selectionChangedEvent.value = index;
        }
    }

    private void OnFilterChanged(int entityID, ItemSize filter)
    {
        // Several filter changes before the next frame start one run only, and that run reads
        // filterMethod when it executes, so it applies the latest filter.
        if (!_repopulating)
        {
            _repopulating = true;
            TaskRunner.Instance.Run(Repopulate());
        }
    }

    private IEnumerator Repopulate()
    {
        // Waiting one step of the task runner delays the pass to the frame after the change.
        yield return null;
        foreach (CubeView cube in _cubes)
        {
            // NotAWeapon shows every cube; any other size shows only the cubes of that size.
            cube.shown = filterMethod == ItemSize.NotAWeapon || cube.itemSize == filterMethod;
        }
        // Cleared before dispatching, so a listener that changes the filter in response starts a
        // new run.
        _repopulating = false;
        // a press and release, so every repopulation is a change
        inventoryRepopulatedEvent.value = true;
        inventoryRepopulatedEvent.value = false;
    }
}
