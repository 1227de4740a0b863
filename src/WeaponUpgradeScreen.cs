/*
 * Drives the weapon upgrade panel as an ECS engine. It reacts to clicks on loadout buttons and on
 * the upgrade button, to screen changes, and to the mothership-ready, upgrade-state and
 * weapons-changed signals. Each reaction queries services and writes labels, bar values, badges
 * and animator states into entity views. Upgrade data is loaded in two context stages, and both
 * copies sit on the single MothershipEntityView's notifier together with the MothershipReady,
 * AnimationShouldPlay and AnimationIsPlaying flags that every method reads. UpdateGui fills the
 * loadout buttons and then either tweens from the previous values to the current ones or selects
 * the first weapon. StopEverything runs before most reactions, so an animation in progress is cut
 * short and the gui is rebuilt from current data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DG.Tweening;
using Game.WeaponUpgrades.GUI.Components;
using Services.Web.Photon;
using Svelto.Context;
using Svelto.DataStructures;
using Svelto.ECS;
using Svelto.ServiceLayer;
using Svelto.Tasks;
using UnityEngine;
using EventAction = Fabric.EventAction;

/// <summary>
/// Add and Remove overloads come from the base class for the two listed view types. Every other
/// view is read through _entityViewsDB, which must be injected before any handler runs.
/// </summary>
internal sealed class WeaponUpgradeScreen : MultiEntityViewsEngine<LoadoutEntityView, UpgradeButtonEntityView>, IWaitForFrameworkDestruction, IQueryingEntityViewEngine
{
    /// <summary>
    /// Animator state played by SetButtonAnimationTo, hashed once so each Play call passes an int
    /// instead of a state name.
    /// </summary>
    private static readonly int OPEN_STATE_HASH = Animator.StringToHash(EncryptedStrings.Get(-1103938039));

    /// <summary>
    /// Used as a composite format string with two arguments, the item size name and then the item
    /// category name, to build the string table key for a weapon's name label.
    /// </summary>
    private static readonly string WEAPON_LABEL_TABLE_KEY = EncryptedStrings.Get(-1103938043);
    /// <summary>
    /// Sound event played and stopped around every bar tween; the rollup parameter below is set on
    /// this same event while a bar moves.
    /// </summary>
    private static readonly string AUDIO_WORKSHOP_UPGRADE = EncryptedStrings.Get(-1103938592);
    private static readonly string AUDIO_ROLLUP_PARAMETER = EncryptedStrings.Get(-1103938675);
    /// <summary>
    /// Posted once per rank-up or full XP bar through PlayPowerIncreaseSFX.
    /// </summary>
    private static readonly string AUDIO_WORKSHOP_UPGRADE_COMPLETE = EncryptedStrings.Get(-1103938007);
    /// <summary>
    /// Numeric format string shared by both number formatters, always applied with the invariant
    /// culture.
    /// </summary>
    private static readonly string PLACE_HOLDER_INTERGER = EncryptedStrings.Get(-1103937826);
    /// <summary>
    /// Placed between a value and its maximum in the XP and rating counters.
    /// </summary>
    private static readonly string MAX_NUMBER_SPLITTER = EncryptedStrings.Get(-1103937835);
    /// <summary>
    /// Key under which every service request in this class shows and hides the loading overlay, so
    /// all the requests share one overlay entry.
    /// </summary>
    private static readonly string LOADING_OVERLAY_KEY = EncryptedStrings.Get(-1103937926);
    /// <summary>
    /// String table key for the XP label once a weapon sits at its top power.
    /// </summary>
    private static readonly string MAX_POWER_LABEL_KEY = EncryptedStrings.Get(-1103938021);

    /// <summary>
    /// Many methods read index 0 of the MothershipEntityView and UpgradeButtonEntityView queries,
    /// so exactly one of each is expected to exist.
    /// </summary>
    private IEntityViewsDB _entityViewsDB;
    private readonly IAccountLogin _guiService;
    private readonly IServiceRequestFactory _serviceRequestFactory;
    private readonly ItemDatabase _itemDatabase;
    private readonly MothershipReadySignal _mothershipReadySignal;
    private readonly LoadingOverlay _loadingOverlay;
    private readonly UpgradeStateSignal _upgradeStateSignal;
    private readonly WeaponsChangedObserver _weaponsChangedObserver;
    private readonly CubeDataProvider _cubeDataProvider;

    /* constructors */
    public WeaponUpgradeScreen(IAccountLogin guiService, IServiceRequestFactory serviceRequestFactory, ItemDatabase itemDatabase, MothershipReadySignal mothershipReadySignal, LoadingOverlay loadingOverlay, UpgradeStateSignal upgradeStateSignal, WeaponsChangedObserver weaponsChangedObserver, CubeDataProvider cubeDataProvider, WeaponUpgradeScreenContext context)
    {
        // Each injected service is kept for the lifetime of the engine; four of them also get
        // callbacks registered below.
        _serviceRequestFactory = serviceRequestFactory;

        // Add the callback for when we go into and out of the Garage so we can update the selection
        _guiService = guiService;
        // OnScreenChanged runs on every screen change until OnFrameworkDestroyed removes it, as it
        // does the other three callbacks registered here.
        _guiService.AddScreenToScreenChangeAction(OnScreenChanged);

        _itemDatabase = itemDatabase;

        _mothershipReadySignal = mothershipReadySignal;
        // The mothership-ready callback sets MothershipReady, which gates UpdateGui and
        // StopEverything; until it fires, neither does anything.
        _mothershipReadySignal.AddAction(CheckForChangesInWeaponUpgrades);

        _loadingOverlay = loadingOverlay;

        _upgradeStateSignal = upgradeStateSignal;
        // An upgrade state change cancels any animation and rebuilds the gui.
        _upgradeStateSignal.AddAction(OnUpgradeStateChanged);

        _weaponsChangedObserver = weaponsChangedObserver;
        // A weapons change reloads current upgrade data before rebuilding.
        _weaponsChangedObserver.AddAction(OnWeaponsChanged);

        _cubeDataProvider = cubeDataProvider;

        // load the upgrade data before and after the last battle so we know whether to animate
        context.firstStageTasks.Add(LoadPreviousWeaponUpgradeData());
        // The second stage stores fresh data as current and compares it with the first-stage copy,
        // so the first stage must have filled PreviousWeaponUpgradeData before this comparison
        // runs.
        context.secondStageTasks.Add(UpdateAnimationShouldPlay());
    }

    /* properties */
    // Allows the IOC container to provide EntityViewsDB, called by Initialize method in EngineRoot.
    public IEntityViewsDB entityViewsDB
    {
        set { _entityViewsDB = value; }
    }

    /* methods */
    public void Ready()
    {
    }

    /// <summary>
    /// Unregisters exactly the four callbacks added in the constructor, so the services no longer
    /// call into this engine after teardown.
    /// </summary>
    public void OnFrameworkDestroyed()
    {
        _guiService.RemoveScreenToScreenChangeAction(OnScreenChanged);
        _mothershipReadySignal.RemoveAction(CheckForChangesInWeaponUpgrades);
        _upgradeStateSignal.RemoveAction(OnUpgradeStateChanged);
        _weaponsChangedObserver.RemoveAction(OnWeaponsChanged);
    }

    /// <summary>
    /// Each loadout button added gets OnWeaponButtonClicked; the matching Remove overload
    /// unsubscribes it, so removed views stop triggering selections.
    /// </summary>
    protected override void Add(LoadoutEntityView entityView)
    {
        // Listen out for a button being clicked so we can update the gui
        entityView.weaponButton.WeaponButtonClicked.NotifyOnValueSet(OnWeaponButtonClicked);
    }

    // when upgrade weapon button entity's are added let's add our notify on weaponUpgradeButtonClicked
    protected override void Add(UpgradeButtonEntityView entityView)
    {
        // Listen out for a button being clicked so we can update the gui
        entityView.upgradeButton.WeaponUpgradeButtonClicked.NotifyOnValueSet(OnChangeWeaponButtonClicked);
    }

    // when entity's are removed we want to stop listening out for our button clicked event
    protected override void Remove(LoadoutEntityView entityView)
    {
        // stop listening out for clicks on the weapon button
        entityView.weaponButton.WeaponButtonClicked.StopNotify(OnWeaponButtonClicked);
    }

    // when entity's are removed we want to stop listening out for our button clicked event
    protected override void Remove(UpgradeButtonEntityView entityView)
    {
        // stop listening out for clicks on the weapon change button
        entityView.upgradeButton.WeaponUpgradeButtonClicked.StopNotify(OnChangeWeaponButtonClicked);
    }

    // Stores the weapon upgrade data obtained before the battle, used to play the animations later.
    IEnumerator LoadPreviousWeaponUpgradeData()
    {
        // The upgrade data request runs as a task, and the TaskController enumerator is given
        // lambdas that show and hide the loading overlay around it.
        TaskService<Dictionary<int, WeaponUpgradeData>> taskService = _serviceRequestFactory.Create<IWeaponUpgradeLoadRequest>().AsTask();
        yield return new TaskController(taskService, () => _loadingOverlay.Show(LOADING_OVERLAY_KEY, false), () => _loadingOverlay.Hide(LOADING_OVERLAY_KEY)).GetEnumerator();

        // On failure PreviousWeaponUpgradeData keeps whatever it held before, and no error is
        // reported here.
        if (taskService.succeeded)
        {
            // The mothership notifier is treated as a singleton at index 0.
            FasterReadOnlyList<MothershipEntityView> wrapperEntities = _entityViewsDB.QueryEntityViews<MothershipEntityView>();

            // store the current weaponUpgradeData in the previousWeaponUpgradeData
            wrapperEntities[0].weaponUpgradeEffectNotifier.PreviousWeaponUpgradeData = taskService.result;
        }
    }

    IEnumerator UpdateAnimationShouldPlay()
    {
        // Waits for the reload to finish so CurrentWeaponUpgradeData is set before DataChanged
        // reads both dictionaries.
        yield return LoadCurrentWeaponUpgradeData();

        FasterReadOnlyList<MothershipEntityView> wrapperEntities = _entityViewsDB.QueryEntityViews<MothershipEntityView>();
        // The result decides in UpdateGui whether the buttons first show previous values and
        // animate, or show current values straight away.
        wrapperEntities[0].weaponUpgradeEffectNotifier.AnimationShouldPlay = DataChanged();
    }

    IEnumerator LoadCurrentWeaponUpgradeData()
    {
        // Same request as the first stage; only the destination differs. UpdateAfterWeaponsChanged
        // also calls this to refresh after a loadout change.
        TaskService<Dictionary<int, WeaponUpgradeData>> taskService = _serviceRequestFactory.Create<IWeaponUpgradeLoadRequest>().AsTask();
        yield return new TaskController(taskService, () => _loadingOverlay.Show(LOADING_OVERLAY_KEY, false), () => _loadingOverlay.Hide(LOADING_OVERLAY_KEY)).GetEnumerator();

        if (taskService.succeeded)
        {
            FasterReadOnlyList<MothershipEntityView> wrapperEntities = _entityViewsDB.QueryEntityViews<MothershipEntityView>();
            wrapperEntities[0].weaponUpgradeEffectNotifier.CurrentWeaponUpgradeData = taskService.result;
        }
    }

    // Checks whether the data received from the server requires the animation to play.
    private bool DataChanged()
    {
        // get the singleton
        FasterReadOnlyList<MothershipEntityView> allNotifierEntities = _entityViewsDB.QueryEntityViews<MothershipEntityView>();

        // Both dictionaries are keyed by item descriptor key, the same key HydrateWeaponSelections
        // takes from the weapon descriptor list.
        Dictionary<int, WeaponUpgradeData> currentWeaponUpgradeDataDic = allNotifierEntities[0].weaponUpgradeEffectNotifier.CurrentWeaponUpgradeData;
        Dictionary<int, WeaponUpgradeData> previousWeaponUpgradeDataDic = allNotifierEntities[0].weaponUpgradeEffectNotifier.PreviousWeaponUpgradeData;

        // loop through all the current weapon upgrade data
        foreach (KeyValuePair<int, WeaponUpgradeData> upgradeData in currentWeaponUpgradeDataDic)
        {
            int itemKey = upgradeData.Key;

            WeaponUpgradeData currentUpgradeData = currentWeaponUpgradeDataDic[itemKey];
            // Indexed directly, so the previous dictionary must contain every key that the current
            // one holds.
            WeaponUpgradeData previousUpgradeData = previousWeaponUpgradeDataDic[itemKey];

            // A difference in any one of the four fields makes the whole result true. For example,
            // a weapon whose rating went from 250 to 280 with everything else equal returns true
            // at that key. An empty current dictionary returns false.
            if (previousUpgradeData.normalizedWeaponXp != currentUpgradeData.normalizedWeaponXp ||
                previousUpgradeData.weaponPowerIndex != currentUpgradeData.weaponPowerIndex ||
                previousUpgradeData.weaponRating != currentUpgradeData.weaponRating ||
                previousUpgradeData.weaponRank != currentUpgradeData.weaponRank)
            {
                return true;
            }
        }

        return false;
    }

    private void CheckForChangesInWeaponUpgrades()
    {
        // Always set the mothershipReady to true.
        _entityViewsDB.QueryEntityViews<MothershipEntityView>()[0].weaponUpgradeEffectNotifier.MothershipReady = true;
        // UpdateGui is started rather than awaited, so this returns at once; the flag set just
        // above lets UpdateGui get past its MothershipReady check.
        TaskRunner.Instance.Run(UpdateGui());
    }

    private void OnWeaponsChanged(ref WeaponsChangedEvent weaponsChanged)
    {
        // Runs as a separate task because the signal handler can't yield while the data reloads.
        TaskRunner.Instance.Run(UpdateAfterWeaponsChanged());
    }

    IEnumerator UpdateAfterWeaponsChanged()
    {
        yield return LoadCurrentWeaponUpgradeData();
        // UpdateGui reads CurrentWeaponUpgradeData, so it has to run after the reload finishes.
        yield return UpdateGui();
    }

    private void OnWeaponButtonClicked(int entityId, bool clicked)
    {
        // Only a true value selects; a false notification is ignored.
        if (clicked)
        {
            // Cancels any running upgrade animation first, so its later SelectWeapon calls don't
            // override the player's choice.
            StopEverything();
            TaskRunner.Instance.Run(SelectWeapon(entityId));
        }
    }

    private void OnChangeWeaponButtonClicked(int entityId, bool clicked)
    {
        if (clicked)
        {
            FasterReadOnlyList<InventoryEntityView> inventories = _entityViewsDB.QueryEntityViews<InventoryEntityView>();
            foreach (InventoryEntityView inventory in inventories)
            {
                // Subscribed before the filter changes so the repopulation they cause reaches
                // OnInventoryRepopulatedEvent, which unsubscribes itself on its first call.
                inventory.inventoryRepopulated.inventoryRepopulatedEvent.NotifyOnValueSet(OnInventoryRepopulatedEvent);

                // redo the filter
                inventory.filterMethodChanged.filterMethodChangedEvent.value = ItemSize.T0;
                // The filter is set to T0 and then to NotAWeapon, so the inventory receives two
                // filter assignments and ends on NotAWeapon.
                inventory.filterMethodChanged.filterMethodChangedEvent.value = ItemSize.NotAWeapon;
            }

            // Asks the gui service to refresh the weapon upgrade screen after the inventory has
            // been told to refilter.
            _guiService.UpdateGui(GuiScreens.WeaponUpgradeScreen);
        }
    }

    // Selects the cube of the weapon shown on the upgrade button once the inventory has been repopulated.
    private void OnInventoryRepopulatedEvent(int entityId, bool repopulated)
    {
        FasterReadOnlyList<InventoryEntityView> inventories = _entityViewsDB.QueryEntityViews<InventoryEntityView>();
        foreach (InventoryEntityView inventory in inventories)
        {
            // Unsubscribing at once makes this a one-shot handler for each upgrade button click.
            inventory.inventoryRepopulated.inventoryRepopulatedEvent.StopNotify(OnInventoryRepopulatedEvent);

            // The inventory's current selection is deselected before the new cube is chosen.
            int previousSelectionId = inventory.selectionChanged.selectionChangedEvent.value;
            CubeEntityView previousCube = _entityViewsDB.QueryEntityView<CubeEntityView>(previousSelectionId);
            previousCube.selection.isSelected = false;

            FasterReadOnlyList<CubeEntityView> cubes = _entityViewsDB.QueryEntityViews<CubeEntityView>();
            // cubeTypeId was written by SelectWeapon from the loadout item last shown on the
            // upgrade button.
            CubeTypeID cubeTypeId = _entityViewsDB.QueryEntityViews<UpgradeButtonEntityView>()[0].selectedCube.cubeTypeId;

            int selectedCubeId = 0;
            GameObject positionObject = null;
            // The loop doesn't break, so if several cubes share the type the last one wins. If
            // none matches, selectedCubeId stays 0 and positionObject stays null.
            foreach (CubeEntityView cube in cubes)
            {
                if (cube.cubeType.cubeTypeId == cubeTypeId)
                {
                    selectedCubeId = cube.ID;
                    positionObject = cube.selection.positionObject;
                }
            }

            CubeEntityView selectedCube = _entityViewsDB.QueryEntityView<CubeEntityView>(selectedCubeId);
            selectedCube.selection.isSelected = true;
            // Setting the pressed value to true and then to false sends a press followed by a
            // release to whatever listens on the cube button.
            selectedCube.button.buttonPressed.value = true;
            selectedCube.button.buttonPressed.value = false;

            inventory.selectionChanged.selectionChangedEvent.value = selectedCubeId;
            // Scrolling is skipped when no cube matched.
            if (positionObject != null)
            {
                inventory.scrollToGameObject.scrollToGameObjectEvent.value = positionObject;
            }
        }
    }

    private void OnScreenChanged()
    {
        // Stopped first so an upgrade animation started in the garage doesn't keep running on
        // another screen.
        StopEverything();

        // Screens other than BuildMode and Garage only get the stop.
        if (_guiService.GetCurrentScreen() == GuiScreens.BuildMode)
        {
            HandleEnterBuildMode();
        }
        else if (_guiService.GetCurrentScreen() == GuiScreens.Garage)
        {
            FasterReadOnlyList<LoadoutEntityView> entityViews = _entityViewsDB.QueryEntityViews<LoadoutEntityView>();
            // Runs as a task because selecting a weapon waits on service requests.
            TaskRunner.Instance.Run(HandleEnterGarage(entityViews));
        }
    }

    void HandleEnterBuildMode()
    {
        // None on the upgrade button means it shows neither weapon nor module details.
        _entityViewsDB.QueryEntityViews<UpgradeButtonEntityView>()[0].upgradeButton.LoadoutElementType = LoadoutElementType.None;

        FasterReadOnlyList<LoadoutEntityView> entityViews = _entityViewsDB.QueryEntityViews<LoadoutEntityView>();

        // set all the buttons to not selected.
        for (int index = 0; index < entityViews.Count; index++)
        {
            // Buttons marked None are empty slots and are left untouched.
            if (entityViews[index].weaponButton.LoadoutElementType != LoadoutElementType.None)
            {
                entityViews[index].weaponButton.IsSelected = false;
            }
        }
    }

    private void OnUpgradeStateChanged()
    {
        StopEverything();
        TaskRunner.Instance.Run(UpdateGui());
    }

    /// <summary>
    /// Gives the same response as OnUpgradeStateChanged: cancel, then rebuild.
    /// </summary>
    private void OnUpgradeRequested(UpgradeRequestEvent upgradeRequest)
    {
        StopEverything();
        TaskRunner.Instance.Run(UpdateGui());
    }

    // Selects the first weapon of the loadout, or the first module if there is no weapon.
    IEnumerator HandleEnterGarage(FasterReadOnlyList<LoadoutEntityView> entityViews)
    {
        // Null means no matching slot has been found yet.
        int? firstWeaponId = null;
        int? firstElementId = null;

        // With buttons [None, Module id 5, Weapon id 8], firstElementId becomes 5 on the second
        // pass and the loop breaks on the third with firstWeaponId 8, so 8 is selected. With only
        // modules the first module is selected; with no filled slots the build-mode clearing runs
        // instead.
        for (int index = 0; index < entityViews.Count; index++)
        {
            if (entityViews[index].weaponButton.LoadoutElementType == LoadoutElementType.None)
            {
                continue;
            }

            if (!firstElementId.HasValue)
            {
                firstElementId = entityViews[index].ID;
            }

            if (entityViews[index].weaponButton.LoadoutElementType == LoadoutElementType.Weapon)
            {
                firstWeaponId = entityViews[index].ID;
                break;
            }
        }

        if (firstWeaponId.HasValue)
        {
            yield return SelectWeapon(firstWeaponId.Value);
            yield break;
        }

        if (firstElementId.HasValue)
        {
            yield return SelectWeapon(firstElementId.Value);
            yield break;
        }

        HandleEnterBuildMode();
    }

    // Shows the details of the selected weapon or module on the upgrade button.
    IEnumerator SelectWeapon(int entityId)
    {
        FasterReadOnlyList<UpgradeButtonEntityView> upgradeButtons = _entityViewsDB.QueryEntityViews<UpgradeButtonEntityView>();
        LoadoutEntityView selectionView = _entityViewsDB.QueryEntityView<LoadoutEntityView>(entityId);

        // The clicked button's category and size map to a descriptor key. That key's cube type is
        // stored on the upgrade button for OnInventoryRepopulatedEvent.
        int itemDescriptorKey = WeaponCategoryMapper.GetItemDescriptorKey(selectionView.weaponButton.WeaponCategory, selectionView.weaponButton.WeaponSize);
        CubeTypeData cubeTypeData = _cubeDataProvider.GetCubeTypeData(itemDescriptorKey);
        upgradeButtons[0].selectedCube.cubeTypeId = cubeTypeData.cubeData.cubeType;

        // Modules only need the description label; no service is called and the button animator is
        // left alone.
        if (selectionView.weaponButton.LoadoutElementType == LoadoutElementType.Module)
        {
            upgradeButtons[0].upgradeButton.LoadoutElementType = LoadoutElementType.Module;
            upgradeButtons[0].upgradeButton.ModuleDescriptionLabel = StringTableBase<StringTable>.Instance.GetString(cubeTypeData.cubeData.descriptionStrKey);
        }
        else
        {
            upgradeButtons[0].upgradeButton.LoadoutElementType = LoadoutElementType.Weapon;

            // Rating and XP static data are fetched on every selection. If either fails, the error
            // is reported and the remaining labels and the selection highlight stay unchanged.
            TaskService<WeaponRatingStaticData> ratingTask = _serviceRequestFactory.Create<WeaponRatingStaticDataQuery>().AsTask();
            yield return new TaskController(ratingTask, () => _loadingOverlay.Show(LOADING_OVERLAY_KEY, false), () => _loadingOverlay.Hide(LOADING_OVERLAY_KEY)).GetEnumerator();

            if (!ratingTask.succeeded)
            {
                TryAndCurePleaseWaitScreen(ratingTask.behaviour);
                yield break;
            }

            WeaponRatingStaticData weaponRatingStaticData = ratingTask.result;

            TaskService<WeaponXpStaticData> xpTask = _serviceRequestFactory.Create<WeaponXpStaticDataQuery>().AsTask();
            yield return new TaskController(xpTask, () => _loadingOverlay.Show(LOADING_OVERLAY_KEY, false), () => _loadingOverlay.Hide(LOADING_OVERLAY_KEY)).GetEnumerator();

            if (!xpTask.succeeded)
            {
                TryAndCurePleaseWaitScreen(xpTask.behaviour);
                yield break;
            }

            WeaponXpStaticData weaponXpStaticData = xpTask.result;

            int rank = selectionView.weaponButton.RankIndex;
            int majorRankIndex = selectionView.weaponButton.MajorRankIndex;
            int power = selectionView.weaponButton.PowerIndex;
            int weaponRating = selectionView.weaponButton.WeaponRating;
            // Clamped into 0..1, so neither the bar nor the derived XP count can exceed a full
            // bar.
            float normalizedXp = Mathf.Clamp01((float)selectionView.weaponButton.WeaponXp);

            ItemSize size = selectionView.weaponButton.WeaponSize;
            // Power thresholds are looked up by item size.
            WeaponPowerData[] availablePowers = weaponXpStaticData.allWeaponPowersData[size];

            // we have reached the final rank so lock the rating bar to 100%
            if (rank == weaponRatingStaticData.subRankCount * weaponRatingStaticData.winLossPerRank.Length - 1)
            {
                // The last rank index is subRankCount times the number of winLossPerRank entries,
                // minus one. With 3 sub-ranks and 5 entries that is 14, and at rank 14 the label
                // shows the rating alone with no maximum.
                upgradeButtons[0].upgradeButton.RatingValueLabel = ConvertNumberToStringWithComma(weaponRating);
                upgradeButtons[0].upgradeButton.RatingBarValue = 1f;
            }
            else
            {
                // Each rank spans subRankInterval rating points, so with an interval of 100 a
                // weapon at rank 2 shows its rating against a maximum of 300.
                int maxRating = weaponRatingStaticData.subRankInterval * (rank + 1);
                upgradeButtons[0].upgradeButton.RatingValueLabel = ConvertNumberAndMaxNumberToString(weaponRating, maxRating);
                upgradeButtons[0].upgradeButton.RatingBarValue = WeaponRatingCalculator.ComputeOverallWeaponRating(weaponRating, rank, weaponRatingStaticData.subRankInterval);
            }

            // The major rank picks the rating bar colour.
            upgradeButtons[0].upgradeButton.RankBarColorIndex = majorRankIndex;

            // we have reached the maximum power so we lock down the power bar.
            bool readyToUpgrade;
            // maxPower is a count, so the top power index is one less; with maxPower 5 the last
            // index is 4.
            int maxPower = weaponXpStaticData.maxPower - 1;
            if (power < maxPower)
            {
                // The XP shown is a share of the next power's threshold. For example, power 2,
                // normalizedXp 0.5 and availablePowers[3].xp of 1000 give 500 against 1000.
                int maxPowerXP = availablePowers[power + 1].xp;
                int xp = (int)(normalizedXp * maxPowerXP);

                upgradeButtons[0].upgradeButton.XpValueLabel = ConvertNumberAndMaxNumberToString(xp, maxPowerXP);
                upgradeButtons[0].upgradeButton.XpBarValue = normalizedXp;
                // A full bar marks the weapon ready, which puts the button animator at the end of
                // its open state.
                readyToUpgrade = normalizedXp >= 1f;
            }
            else
            {
                // At top power the label shows the max-power string and the button stays closed.
                upgradeButtons[0].upgradeButton.XpValueLabel = StringTableBase<StringTable>.Instance.GetString(MAX_POWER_LABEL_KEY);
                upgradeButtons[0].upgradeButton.XpBarValue = 1f;
                readyToUpgrade = false;
            }

            // wait for the button to be shown before playing its animation
            while (!upgradeButtons[0].upgradeButton.GameObject.activeInHierarchy)
            {
                yield return null;
            }

            // With show false, readyToUpgrade picks between jumping to the end of the open state
            // and freezing at its start.
            SetButtonAnimationTo(upgradeButtons[0], readyToUpgrade, false);
        }

        // update which upgrade button is selected
        FasterReadOnlyList<LoadoutEntityView> buildWheelItems = _entityViewsDB.QueryEntityViews<LoadoutEntityView>();
        // Marks only the button with the given entity id as selected. This runs for modules and
        // weapons alike, but not after a failed request.
        for (int index = 0; index < buildWheelItems.Count; index++)
        {
            // skip the not a weapon scrollpad buttons
            if (buildWheelItems[index].weaponButton.LoadoutElementType != LoadoutElementType.None)
            {
                buildWheelItems[index].weaponButton.IsSelected = (buildWheelItems[index].ID == entityId);
            }
        }
    }

    IEnumerator UpdateGui()
    {
        FasterReadOnlyList<MothershipEntityView> allWeaponUpgradeEffectNotifierEntities = _entityViewsDB.QueryEntityViews<MothershipEntityView>();
        // Until the mothership is ready nothing is queried; CheckForChangesInWeaponUpgrades reruns
        // this once the flag is set.
        if (!allWeaponUpgradeEffectNotifierEntities[0].weaponUpgradeEffectNotifier.MothershipReady)
        {
            yield break;
        }

        // The rank config's weapon descriptors give the item key for each loadout slot by index.
        TaskService<WeaponUpgradeConfig> configTask = _serviceRequestFactory.Create<WeaponRankConfigQuery>().AsTask();
        yield return new TaskController(configTask, () => _loadingOverlay.Show(LOADING_OVERLAY_KEY, false), () => _loadingOverlay.Hide(LOADING_OVERLAY_KEY)).GetEnumerator();

        if (!configTask.succeeded)
        {
            TryAndCurePleaseWaitScreen(configTask.behaviour);
            yield break;
        }

        WeaponDescriptorList weaponDescriptors = configTask.result.weaponDescriptors;

        // NOW call the web service for our updated weapon ranking data
        TaskService<WeaponRatingStaticData> ratingTask = _serviceRequestFactory.Create<WeaponRatingStaticDataQuery>().AsTask();
        yield return new TaskController(ratingTask, () => _loadingOverlay.Show(LOADING_OVERLAY_KEY, false), () => _loadingOverlay.Hide(LOADING_OVERLAY_KEY)).GetEnumerator();

        if (!ratingTask.succeeded)
        {
            TryAndCurePleaseWaitScreen(ratingTask.behaviour);
            yield break;
        }

        WeaponRatingStaticData weaponRatingStaticData = ratingTask.result;

        // get the weaponselection cubes so we can arrange them in the correct order
        FasterReadOnlyList<LoadoutEntityView> loadoutEntityViews = _entityViewsDB.QueryEntityViews<LoadoutEntityView>();
        // Sorting the copy by SortIndex lines slot i up with descriptor i, which
        // HydrateWeaponSelections and AnimateWeaponUpgradeScreen both index with the same counter.
        LoadoutEntityView[] weaponUpgradeSelectionEntityViews = loadoutEntityViews.ToArray();

        // sorts entities in array
        Array.Sort(weaponUpgradeSelectionEntityViews, WeaponEntityViewsComparer);

        Dictionary<int, WeaponUpgradeData> previousWeaponUpgradeDataDic = allWeaponUpgradeEffectNotifierEntities[0].weaponUpgradeEffectNotifier.PreviousWeaponUpgradeData;
        Dictionary<int, WeaponUpgradeData> currentWeaponUpgradeDataDic = allWeaponUpgradeEffectNotifierEntities[0].weaponUpgradeEffectNotifier.CurrentWeaponUpgradeData;

        // While AnimationShouldPlay is set, the buttons first show the previous values.
        if (allWeaponUpgradeEffectNotifierEntities[0].weaponUpgradeEffectNotifier.AnimationShouldPlay)
        {
            // show the previous values so the animation can run towards the current ones
            HydrateWeaponSelections(previousWeaponUpgradeDataDic, weaponDescriptors, weaponUpgradeSelectionEntityViews, weaponRatingStaticData.subRankCount);

            // The animation starts only in the garage. Elsewhere the buttons keep previous values
            // and AnimationShouldPlay stays set, so a later UpdateGui run can animate.
            if (_guiService.GetCurrentScreen() == GuiScreens.Garage)
            {
                // The task is stored on the notifier so StopEverything can stop it. The provider
                // captures this run's current dictionary, descriptors and sorted views.
                allWeaponUpgradeEffectNotifierEntities[0].weaponUpgradeEffectNotifier.AnimationTask = TaskRunner.Instance.AllocateNewTaskRoutine().SetEnumeratorProvider(() => AnimateWeaponUpgradeScreen(currentWeaponUpgradeDataDic, weaponDescriptors, weaponUpgradeSelectionEntityViews));
                allWeaponUpgradeEffectNotifierEntities[0].weaponUpgradeEffectNotifier.AnimationTask.Start();
            }
        }
        else
        {
            HydrateWeaponSelections(currentWeaponUpgradeDataDic, weaponDescriptors, weaponUpgradeSelectionEntityViews, weaponRatingStaticData.subRankCount);

            // Selecting the first weapon refreshes the upgrade button with the current values.
            yield return HandleEnterGarage(loadoutEntityViews);
        }
    }

    /// <summary>
    /// Orders by ascending SortIndex. Equal indices compare as equal, and Array.Sort isn't stable,
    /// so their relative order isn't fixed.
    /// </summary>
    private static int WeaponEntityViewsComparer(LoadoutEntityView first, LoadoutEntityView second)
    {
        return first.weaponButton.SortIndex.CompareTo(second.weaponButton.SortIndex);
    }

    void HydrateWeaponSelections(Dictionary<int, WeaponUpgradeData> upgradeDataDic, WeaponDescriptorList weaponDescriptors, LoadoutEntityView[] weaponUpgradeSelectionEntityViews, int subRankCount)
    {
        // Loops over descriptors rather than views, so the sorted view array must hold at least
        // Count() entries.
        for (int index = 0; index < weaponDescriptors.Count(); index++)
        {
            LoadoutEntityView selectionView = weaponUpgradeSelectionEntityViews[index];
            int itemKey = weaponDescriptors.GetItemDescriptorKeyByIndex(index);

            // A key of 0 marks an empty slot.
            if (itemKey != 0)
            {
                string spriteKey = _itemDatabase.GetSpriteName(itemKey);

                int itemCategory;
                int itemSize;
                // The descriptor key splits back into the category and size that
                // WeaponCategoryMapper.GetItemDescriptorKey combines in SelectWeapon.
                WeaponCategoryMapper.ExtractItemCategoryAndSize(itemKey, out itemCategory, out itemSize);

                selectionView.weaponButton.WeaponNameLabel = StringTableBase<StringTable>.Instance.GetString(string.Format(WEAPON_LABEL_TABLE_KEY, ((ItemSize)itemSize).ToString(), ((ItemCategory)itemCategory).ToString()));
                selectionView.weaponButton.WeaponSpriteName = spriteKey;
                // The default badge is set first; weapons overwrite it in
                // UpdateUpgradeBadgeForSelectionView, while modules keep it.
                selectionView.weaponButton.RankSpriteName = WeaponRatingCalculator.GetDefaultRankSpriteName();
                selectionView.weaponButton.WeaponCategory = (ItemCategory)itemCategory;
                selectionView.weaponButton.WeaponSize = (ItemSize)itemSize;

                // is it a weapon?
                if (upgradeDataDic.ContainsKey(itemKey))
                {
                    // Items with upgrade data are weapons; other non-empty items are modules and
                    // get no rank, power or XP values.
                    UpdateUpgradeBadgeForSelectionView(selectionView, upgradeDataDic[itemKey], subRankCount);
                    selectionView.weaponButton.LoadoutElementType = LoadoutElementType.Weapon;
                }
                else
                {
                    selectionView.weaponButton.LoadoutElementType = LoadoutElementType.Module;
                }
            }
            else
            {
                // this declares it not a weapon.
                selectionView.weaponButton.LoadoutElementType = LoadoutElementType.None;
            }
        }
    }

    private void UpdateUpgradeBadgeForSelectionView(LoadoutEntityView weaponUpgradeSelectionEntityView, WeaponUpgradeData weaponUpgradeData, int subRankCount)
    {
        int wpRank = weaponUpgradeData.weaponRank;
        int wpPowerIndex = weaponUpgradeData.weaponPowerIndex;

        // The rank splits into a major badge and a minor step: with subRankCount 3, rank 7 gives
        // major 2 and minor 1. subRankCount must be non-zero.
        int majorBadgeIndex = wpRank / subRankCount;

        weaponUpgradeSelectionEntityView.weaponButton.PowerIndex = wpPowerIndex;
        weaponUpgradeSelectionEntityView.weaponButton.RankIndex = wpRank;
        weaponUpgradeSelectionEntityView.weaponButton.MinorRankIndex = wpRank % subRankCount;
        weaponUpgradeSelectionEntityView.weaponButton.MajorRankIndex = majorBadgeIndex;
        weaponUpgradeSelectionEntityView.weaponButton.WeaponRating = weaponUpgradeData.weaponRating;
        weaponUpgradeSelectionEntityView.weaponButton.WeaponXp = weaponUpgradeData.normalizedWeaponXp;
        weaponUpgradeSelectionEntityView.weaponButton.RankSpriteName = weaponUpgradeSelectionEntityView.weaponButton.RankBadges.GetBadgeSpriteByIndex(majorBadgeIndex);
        // A full normalized XP flags the button as ready to upgrade.
        weaponUpgradeSelectionEntityView.weaponButton.IsReadyToBeUpgraded = (weaponUpgradeData.normalizedWeaponXp >= 1d);
    }

    // this animates
    IEnumerator AnimateWeaponUpgradeScreen(Dictionary<int, WeaponUpgradeData> currentWeaponUpgradeDataDic, WeaponDescriptorList weaponDescriptors, LoadoutEntityView[] weaponUpgradeSelectionEntityViews)
    {
        FasterReadOnlyList<UpgradeButtonEntityView> weaponUpgradeScreenEntityViews = _entityViewsDB.QueryEntityViews<UpgradeButtonEntityView>();
        FasterReadOnlyList<MothershipEntityView> notifierEntities = _entityViewsDB.QueryEntityViews<MothershipEntityView>();
        // Set before any request, so other code sees the animation as running during the waits
        // too.
        notifierEntities[0].weaponUpgradeEffectNotifier.AnimationIsPlaying = true;

        TaskService<WeaponRatingStaticData> ratingTask = _serviceRequestFactory.Create<WeaponRatingStaticDataQuery>().AsTask();
        yield return new TaskController(ratingTask, () => _loadingOverlay.Show(LOADING_OVERLAY_KEY, false), () => _loadingOverlay.Hide(LOADING_OVERLAY_KEY)).GetEnumerator();

        if (!ratingTask.succeeded)
        {
            TryAndCurePleaseWaitScreen(ratingTask.behaviour);
            yield break;
        }

        WeaponRatingStaticData weaponRatingStaticData = ratingTask.result;

        // get the weapon xp static data so we can lerp power/xp stuff
        TaskService<WeaponXpStaticData> xpTask = _serviceRequestFactory.Create<WeaponXpStaticDataQuery>().AsTask();
        yield return new TaskController(xpTask, () => _loadingOverlay.Show(LOADING_OVERLAY_KEY, false), () => _loadingOverlay.Hide(LOADING_OVERLAY_KEY)).GetEnumerator();

        if (!xpTask.succeeded)
        {
            TryAndCurePleaseWaitScreen(xpTask.behaviour);
            yield break;
        }

        WeaponXpStaticData xpStaticData = xpTask.result;

        // now animate
        for (int index = 0; index < weaponDescriptors.Count(); index++)
        {
            // Only items with upgrade data animate, one after another, each waiting for its own
            // tweens before the next begins.
            int itemKey = weaponDescriptors.GetItemDescriptorKeyByIndex(index);
            if (currentWeaponUpgradeDataDic.ContainsKey(itemKey))
            {
                yield return AnimateWeaponUpgradeSelectionEntityView(itemKey, weaponUpgradeSelectionEntityViews[index], currentWeaponUpgradeDataDic[itemKey], weaponUpgradeScreenEntityViews[0], weaponRatingStaticData.subRankInterval, weaponRatingStaticData.subRankCount, xpStaticData);
            }
        }

        // will stop the animation and resume other code processing
        notifierEntities[0].weaponUpgradeEffectNotifier.AnimationShouldPlay = false;
        // Clearing both flags lets StopEverything and UpdateGui treat the data as already shown.
        notifierEntities[0].weaponUpgradeEffectNotifier.AnimationIsPlaying = false;
    }

    IEnumerator AnimateWeaponUpgradeSelectionEntityView(int itemId, LoadoutEntityView itemEntityView, WeaponUpgradeData itemData, UpgradeButtonEntityView weaponUpgradeButtonView, int subRankInterval, int subRankCount, WeaponXpStaticData xpStaticData)
    {
        // localize data we need to work with
        double displayedXp = itemEntityView.weaponButton.WeaponXp;
        // The button still holds the previous values written by HydrateWeaponSelections, so those
        // are the start points and itemData supplies the targets.
        double tweeningToNormalizedWeaponXp = itemData.normalizedWeaponXp;
        // Target fill of the rating bar, from WeaponRatingCalculator.
        float targetRating = WeaponRatingCalculator.ComputeOverallWeaponRating(itemData.weaponRating, itemData.weaponRank, subRankInterval);

        // Clamp our targets
        displayedXp = Mathf.Clamp01((float)displayedXp);
        tweeningToNormalizedWeaponXp = Mathf.Clamp01((float)tweeningToNormalizedWeaponXp);

        // Only XP and raw rating are compared; when both are unchanged this item is neither shown
        // nor selected.
        if (displayedXp == tweeningToNormalizedWeaponXp && itemEntityView.weaponButton.WeaponRating == itemData.weaponRating)
        {
            // we can skip the animations
            yield break;
        }

        // Shows the previous values on the upgrade button before the tweens move them.
        yield return SelectWeapon(itemEntityView.ID);

        // Passed to DOTween.To as the duration, so each bar fill takes two seconds;
        // UpdateTweenLabel uses the same value to pace the counters.
        float rankAnimationSpeed = 2f;

        // The XP tween is created only when XP changed; a rating-only change goes straight to the
        // rating part.
        if (displayedXp != tweeningToNormalizedWeaponXp)
        {
            // defines the animation parameters used by the weapon xp bar
            weaponUpgradeButtonView.upgradeButton.PowerTween = DOTween.To(() => weaponUpgradeButtonView.upgradeButton.XpBarValue, x => weaponUpgradeButtonView.upgradeButton.XpBarValue = x, (float)tweeningToNormalizedWeaponXp, rankAnimationSpeed);

            WeaponPowerData[] availablePowers = xpStaticData.allWeaponPowersData[itemEntityView.weaponButton.WeaponSize];

            int startXp = 0;    // The displayed Xp value when the animation starts
            int endXp = 0;      // The Xp value when the animation ends
            int maxXp = 0;      // The Xp needed to reach the next power

            int maxItemPower = xpStaticData.maxPower - 1;

            // Below top power the counters are measured against the next power's threshold, and at
            // top power against the current one, matching how SelectWeapon labels XP.
            if (itemEntityView.weaponButton.PowerIndex < maxItemPower)
            {
                int nextIndex = itemEntityView.weaponButton.PowerIndex + 1;
                maxXp = availablePowers[nextIndex].xp;
                startXp = WeaponRatingCalculator.ComputeXp(availablePowers, nextIndex, displayedXp);
                endXp = WeaponRatingCalculator.ComputeXp(availablePowers, nextIndex, tweeningToNormalizedWeaponXp);
            }
            else
            {
                maxXp = availablePowers[itemEntityView.weaponButton.PowerIndex].xp;
                startXp = WeaponRatingCalculator.ComputeXp(availablePowers, itemEntityView.weaponButton.PowerIndex, displayedXp);
                endXp = WeaponRatingCalculator.ComputeXp(availablePowers, itemEntityView.weaponButton.PowerIndex, tweeningToNormalizedWeaponXp);
            }

            // Time since when the animation started
            float startTime = Time.time;

            // Add the start, update and complete callbacks to the animation
            weaponUpgradeButtonView.upgradeButton.PowerTween.OnStart(() => PlayChangeWeaponAnimationSFX(weaponUpgradeButtonView));
            // Each update recomputes the label from elapsed time rather than from the bar value;
            // counter and bar stay in step because both use the same duration.
            weaponUpgradeButtonView.upgradeButton.PowerTween.OnUpdate(() =>
            {
                UpdateTweenLabel(weaponUpgradeButtonView, startXp, endXp, maxXp, startTime, rankAnimationSpeed, true);
                UpdateRollupParameter(weaponUpgradeButtonView, true);
            });

            // A target at or above a full bar also opens the button and plays the power-increase
            // sound once the XP tween ends.
            if (tweeningToNormalizedWeaponXp >= 1d)
            {
                weaponUpgradeButtonView.upgradeButton.PowerTween.OnComplete(() =>
                {
                    StopChangeWeaponAnimationSFX(weaponUpgradeButtonView);
                    SetUpButtonUpgradeAnimation(weaponUpgradeButtonView);
                });
            }
            else
            {
                weaponUpgradeButtonView.upgradeButton.PowerTween.OnComplete(() => StopChangeWeaponAnimationSFX(weaponUpgradeButtonView));
            }
        }

        // The rating counter starts here; after a rank-up it moves to the old rank's maximum.
        int displayedRating = itemEntityView.weaponButton.WeaponRating;

        // A higher rank first fills the old bar to full. It then resets the bar and shows the new
        // badge before tweening to the target inside the new rank.
        if (itemData.weaponRank > itemEntityView.weaponButton.RankIndex)
        {
            // fill up the rating bar of the previous rank first
            weaponUpgradeButtonView.upgradeButton.RatingTween = DOTween.To(() => weaponUpgradeButtonView.upgradeButton.RatingBarValue, x => weaponUpgradeButtonView.upgradeButton.RatingBarValue = x, 1f, rankAnimationSpeed);

            float rankUpStartTime = Time.time;
            // With an interval of 100 and old rank 2 this is 300, so the counter runs from the
            // displayed rating up to 300 of 300.
            int previousMaxRating = subRankInterval * (itemEntityView.weaponButton.RankIndex + 1);

            weaponUpgradeButtonView.upgradeButton.RatingTween.OnStart(() => PlayChangeWeaponAnimationSFX(weaponUpgradeButtonView));
            weaponUpgradeButtonView.upgradeButton.RatingTween.OnUpdate(() =>
            {
                UpdateRollupParameter(weaponUpgradeButtonView, false);
                UpdateTweenLabel(weaponUpgradeButtonView, displayedRating, previousMaxRating, previousMaxRating, rankUpStartTime, rankAnimationSpeed, false);
            });
            weaponUpgradeButtonView.upgradeButton.RatingTween.OnComplete(() => StopChangeWeaponAnimationSFX(weaponUpgradeButtonView));

            // Waits so the reset and the badge change happen only after the fill completes.
            while (weaponUpgradeButtonView.upgradeButton.RatingTween.IsPlaying())
            {
                yield return null;
            }

            // The counter restarts from the old maximum and the bar from empty; for example 300
            // counting up to a new rating of 340 in rank 3, shown against 400.
            displayedRating = previousMaxRating;
            weaponUpgradeButtonView.upgradeButton.RatingBarValue = 0f;
            // Writes the new badge data and plays the badge effect for the new major rank.
            DisplayUpgradedBadgeWithAnimation(weaponUpgradeButtonView, itemEntityView, itemData, subRankCount);
        }

        // Comparing the bar with the target also covers an unchanged rank where only the rating
        // moved.
        if (weaponUpgradeButtonView.upgradeButton.RatingBarValue != targetRating)
        {
            weaponUpgradeButtonView.upgradeButton.RatingTween = DOTween.To(() => weaponUpgradeButtonView.upgradeButton.RatingBarValue, x => weaponUpgradeButtonView.upgradeButton.RatingBarValue = x, targetRating, rankAnimationSpeed);

            float ratingStartTime = Time.time;
            int maxRating = subRankInterval * (itemData.weaponRank + 1);

            weaponUpgradeButtonView.upgradeButton.RatingTween.OnStart(() => PlayChangeWeaponAnimationSFX(weaponUpgradeButtonView));
            weaponUpgradeButtonView.upgradeButton.RatingTween.OnUpdate(() =>
            {
                UpdateRollupParameter(weaponUpgradeButtonView, false);
                UpdateTweenLabel(weaponUpgradeButtonView, displayedRating, itemData.weaponRating, maxRating, ratingStartTime, rankAnimationSpeed, false);
            });
            weaponUpgradeButtonView.upgradeButton.RatingTween.OnComplete(() => StopChangeWeaponAnimationSFX(weaponUpgradeButtonView));
        }

        // now wait
        Animator animator = weaponUpgradeButtonView.upgradeButton.WeaponUpgradeButtonAnimator;
        // The wait covers both tweens and, when XP reached full, the button animator's first layer
        // until its current state has played through once.
        while ((weaponUpgradeButtonView.upgradeButton.PowerTween != null && weaponUpgradeButtonView.upgradeButton.PowerTween.IsPlaying()) ||
               (weaponUpgradeButtonView.upgradeButton.RatingTween != null && weaponUpgradeButtonView.upgradeButton.RatingTween.IsPlaying()) ||
               (tweeningToNormalizedWeaponXp >= 1d && animator.GetCurrentAnimatorStateInfo(0).normalizedTime < 1f))
        {
            yield return null;
        }

        // Writes the final upgrade data onto the loadout button, so later reads start from current
        // values.
        UpdateUpgradeBadgeForSelectionView(itemEntityView, itemData, subRankCount);

        // Reselecting refreshes the upgrade button with those final values.
        yield return SelectWeapon(itemEntityView.ID);
    }

    // Stops any running upgrade animation and refreshes the gui with the current data.
    private void StopEverything()
    {
        MothershipEntityView notifierEntity = _entityViewsDB.QueryEntityViews<MothershipEntityView>()[0];
        // Before the mothership is ready there is nothing to stop.
        if (notifierEntity.weaponUpgradeEffectNotifier.MothershipReady)
        {
            UpgradeButtonEntityView entityView = _entityViewsDB.QueryEntityViews<UpgradeButtonEntityView>()[0];
            // Only a pending or running animation is torn down. AnimationShouldPlay is cleared
            // first, so the UpdateGui started below takes the non-animated path and shows current
            // values.
            if (notifierEntity.weaponUpgradeEffectNotifier.AnimationShouldPlay)
            {
                notifierEntity.weaponUpgradeEffectNotifier.AnimationShouldPlay = false;

                entityView.upgradeButton.RatingTween.Kill();
                entityView.upgradeButton.PowerTween.Kill();

                if (notifierEntity.weaponUpgradeEffectNotifier.AnimationTask != null)
                {
                    notifierEntity.weaponUpgradeEffectNotifier.AnimationTask.Stop();
                }

                StopChangeWeaponAnimationSFX(entityView);

                FasterReadOnlyList<LoadoutEntityView> weaponUpgradeSelectionEntityViews = _entityViewsDB.QueryEntityViews<LoadoutEntityView>();
                for (int index = 0; index < weaponUpgradeSelectionEntityViews.Count; index++)
                {
                    // Badge effects started by DisplayUpgradedBadgeWithAnimation are stopped on
                    // every loadout button.
                    weaponUpgradeSelectionEntityViews[index].weaponButton.BadgeAnimation.Stop();
                }

                TaskRunner.Instance.Run(UpdateGui());
            }
            // Cleared whenever the mothership is ready, even when no animation was pending.
            notifierEntity.weaponUpgradeEffectNotifier.AnimationIsPlaying = false;
        }
    }

    private void SetButtonAnimationTo(UpgradeButtonEntityView guiState, bool hasNewUpgrades, bool show)
    {
        Animator animator = guiState.upgradeButton.WeaponUpgradeButtonAnimator;

        // With show set, the open state restarts from its beginning at normal speed; this happens
        // when an XP tween completes at full.
        if (show)
        {
            animator.speed = 1.0f;
            animator.Play(OPEN_STATE_HASH, 0, 0f);
        }
        else if (hasNewUpgrades)
        {
            // A normalized time of 1 lands the animator at the end of the open state, so the
            // button appears already open.
            animator.speed = 1.0f;
            animator.Play(OPEN_STATE_HASH, 0, 1.0f);           // Force it into the open state in case it never played it before.
        }
        else
        {
            // Speed 0 freezes the animator on the first frame of the open state, leaving the
            // button closed.
            animator.speed = 0.0f;
            animator.Play(OPEN_STATE_HASH, 0, 0f);
        }
    }

    private void SetUpButtonUpgradeAnimation(UpgradeButtonEntityView guiState)
    {
        // Opens the button from the start, then plays the power-increase sound.
        SetButtonAnimationTo(guiState, true, true);

        PlayPowerIncreaseSFX(guiState);
    }

    void DisplayUpgradedBadgeWithAnimation(UpgradeButtonEntityView guiState, LoadoutEntityView selectionView, WeaponUpgradeData upgradeData, int subRankCount)
    {
        // Badge values are updated first, so the particle index below reads the new
        // MajorRankIndex.
        UpdateUpgradeBadgeForSelectionView(selectionView, upgradeData, subRankCount);

        PlayPowerIncreaseSFX(guiState);

        selectionView.weaponButton.BadgeAnimationParticleIndex = selectionView.weaponButton.MajorRankIndex;
        selectionView.weaponButton.BadgeAnimation.Play();
    }

    private void PlayChangeWeaponAnimationSFX(UpgradeButtonEntityView guiState)
    {
        // Starts the rollup sound on the upgrade button's game object; each tween's OnStart calls
        // this.
        Fabric.EventManager.Instance.PostEvent(AUDIO_WORKSHOP_UPGRADE, EventAction.PlaySound, null,
            guiState.upgradeButton.GameObject);
    }

    private void StopChangeWeaponAnimationSFX(UpgradeButtonEntityView guiState)
    {
        // Stops the event posted by PlayChangeWeaponAnimationSFX on the same game object, ending
        // the rollup sound.
        Fabric.EventManager.Instance.PostEvent(AUDIO_WORKSHOP_UPGRADE, EventAction.StopSound, null,
            guiState.upgradeButton.GameObject);
    }

    // Feeds the progress of the bar being animated to the rollup sound.
    private void UpdateRollupParameter(UpgradeButtonEntityView guiState, bool isXpBar)
    {
        float value;
        if (isXpBar)
        {
            value = guiState.upgradeButton.XpBarValue;
        }
        else
        {
            value = guiState.upgradeButton.RatingBarValue;
        }

        // The parameter follows the moving bar's fill, from 0 to 1, on every tween update.
        Fabric.EventManager.Instance.SetParameter(AUDIO_WORKSHOP_UPGRADE, AUDIO_ROLLUP_PARAMETER, value, guiState.upgradeButton.GameObject);
    }

    private void PlayPowerIncreaseSFX(UpgradeButtonEntityView guiState)
    {
        // Plays the completion sound on the upgrade button's game object.
        Fabric.EventManager.Instance.PostEvent(AUDIO_WORKSHOP_UPGRADE_COMPLETE, EventAction.PlaySound, null,
            guiState.upgradeButton.GameObject);
    }

    // Updates the counter label with the value the tween has reached since it started.
    private void UpdateTweenLabel(UpgradeButtonEntityView guiState, int from, int to, int maxValue, float startTime, float duration, bool isXpLabel)
    {
        // Mathf.Lerp clamps progress past 1, so once the duration has elapsed the label stays at
        // to. For example, counting from 200 to 300 over 2 seconds shows 250 after one second.
        float progress = (Time.time - startTime) / duration;
        int value = Mathf.RoundToInt(Mathf.Lerp(from, to, progress));

        if (isXpLabel)
        {
            guiState.upgradeButton.XpValueLabel = ConvertNumberAndMaxNumberToString(value, maxValue);
        }
        else
        {
            guiState.upgradeButton.RatingValueLabel = ConvertNumberAndMaxNumberToString(value, maxValue);
        }
    }

    private string ConvertNumberToStringWithComma(int number)
    {
        // The invariant culture keeps the output independent of the player's locale.
        return number.ToString(PLACE_HOLDER_INTERGER, CultureInfo.InvariantCulture);
    }

    private string ConvertNumberAndMaxNumberToString(int number, int maxNumber)
    {
        // The value, the splitter and the maximum are concatenated, each number formatted the same
        // way.
        return number.ToString(PLACE_HOLDER_INTERGER, CultureInfo.InvariantCulture) + MAX_NUMBER_SPLITTER + maxNumber.ToString(PLACE_HOLDER_INTERGER, CultureInfo.InvariantCulture);
    }

    void TryAndCurePleaseWaitScreen(ServiceBehaviour behaviour)
    {
        // Only reports the failed request's behaviour; each caller ends its coroutine straight
        // after.
        ServiceErrorReporter.ReportServiceError(behaviour);
    }
}
