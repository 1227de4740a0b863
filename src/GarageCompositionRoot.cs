/*
 * Builds the garage in one constructor from the data file's "garage" object. It reads cube types
 * into CubeTypeData and a sprite-name map, registers four request factories, creates the GUI
 * controller with the player name, and adds the WeaponUpgradeScreen to the EnginesRoot before any
 * entity is built. It then builds one loadout entity per slot, and one each for the upgrade
 * button, the mothership notifier and the inventory, plus one per inventory cube. The screen gets
 * the same WeaponUpgradeScreenContext whose two task lists RunFirstStage and RunSecondStage later
 * run, each list one task after another.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Svelto.ECS;
using Svelto.ServiceLayer;
using Svelto.Tasks;

/// <summary>
/// Starts the garage: the services, the weapon upgrade screen and the entities built from their
/// views. The views' number and content come from the "garage" part of the data file (loadout slots,
/// rank badge sprites, cube types and inventory cubes); requests go to the game server at the given
/// address.
/// </summary>
internal sealed class GarageCompositionRoot
{
    public readonly GuiMainController guiController;
    public readonly MothershipReadySignal mothershipReadySignal = new MothershipReadySignal();
    public readonly UpgradeStateSignal upgradeStateSignal = new UpgradeStateSignal();
    public readonly WeaponsChangedObserver weaponsChangedObserver = new WeaponsChangedObserver();
    public readonly LoadingOverlay loadingOverlay = new LoadingOverlay();
    public readonly EnginesRoot enginesRoot = new EnginesRoot();
    public readonly List<WeaponButtonView> weaponButtons = new List<WeaponButtonView>();
    public readonly UpgradeButtonView upgradeButton = new UpgradeButtonView(0);
    public readonly WeaponUpgradeEffectNotifier weaponUpgradeEffectNotifier = new WeaponUpgradeEffectNotifier();
    public readonly List<CubeView> cubes = new List<CubeView>();
    public readonly InventoryView inventory;

    private readonly WeaponUpgradeScreenContext _context = new WeaponUpgradeScreenContext();

    public GarageCompositionRoot(string serverAddress, string dataFilePath)
    {
        // A missing "garage" property, or any property read below, throws KeyNotFoundException
        // from GetProperty.
        JsonElement garage = JsonDocument.Parse(File.ReadAllText(dataFilePath)).RootElement.GetProperty("garage");

        // The session is set on the service locator before any request is registered or run, and
        // it points at the address the server listens on.
        ServiceLocator.Instance().SetSession(new PhotonSession(serverAddress));
        ServiceRequestFactory requestFactory = new ServiceRequestFactory();
        requestFactory.Register<IWeaponUpgradeLoadRequest>(() => new WeaponUpgradeLoadRequest());
        requestFactory.Register<WeaponRankConfigQuery>(() => new WeaponRankConfigRequest());
        requestFactory.Register<WeaponRatingStaticDataQuery>(() => new WeaponRatingStaticDataRequest());
        requestFactory.Register<WeaponXpStaticDataQuery>(() => new WeaponXpStaticDataRequest());

        Dictionary<uint, CubeTypeData> cubeTypes = new Dictionary<uint, CubeTypeData>();
        Dictionary<int, string> spriteNames = new Dictionary<int, string>();
        foreach (JsonProperty cubeType in garage.GetProperty("cubeTypes").EnumerateObject())
        {
            // Property names must be integer text; int.Parse throws on anything else. The same key
            // goes into cubeTypes as a uint and into spriteNames as an int.
            int key = int.Parse(cubeType.Name);
            // The indexer overwrites the entry, so if a name appears twice in the object, the
            // later entry wins. The tier and weight are not read and stay 0.
            cubeTypes[(uint)key] = new CubeTypeData
            {
                cubeData = new CubeData { cubeType = key, descriptionStrKey = cubeType.Value.GetProperty("description").GetString() },
                activable = cubeType.Value.GetProperty("activable").GetBoolean()
            };
            spriteNames[key] = cubeType.Value.GetProperty("sprite").GetString();
        }
        CubeDataProviderImplementation cubeDataProvider = new CubeDataProviderImplementation();
        cubeDataProvider.LoadCubeTypes(cubeTypes);

        guiController = new GuiMainController(garage.GetProperty("playerName").GetString());
        WeaponUpgradeScreen screen = new WeaponUpgradeScreen(guiController, requestFactory, new ItemDatabase(spriteNames), mothershipReadySignal, loadingOverlay, upgradeStateSignal, weaponsChangedObserver, cubeDataProvider, _context);
        // The screen is added as an engine before any of the entity builds below.
        enginesRoot.AddEngine(screen);

        RankBadges rankBadges = new RankBadges(garage.GetProperty("rankBadges").EnumerateArray().Select(badge => badge.GetString()).ToArray());
        // The slot number is both the button's first two constructor arguments and the entity id.
        // Because the list starts empty, weaponButtons[slot] is the button just added. For
        // example, loadoutSlots 3 gives buttons and entities 0, 1 and 2.
        for (int slot = 0; slot < garage.GetProperty("loadoutSlots").GetInt32(); slot++)
        {
            weaponButtons.Add(new WeaponButtonView(slot, slot, rankBadges));
            enginesRoot.BuildEntity<LoadoutEntityView>(slot, new object[] { weaponButtons[slot] });
        }
        // There is one upgrade button and one mothership, both built with entity id 0.
        enginesRoot.BuildEntity<UpgradeButtonEntityView>(0, new object[] { upgradeButton });
        enginesRoot.BuildEntity<MothershipEntityView>(0, new object[] { weaponUpgradeEffectNotifier });

        foreach (JsonElement cube in garage.GetProperty("inventory").EnumerateArray())
        {
            int category;
            int size;
            // Only the size is used from the split; the category is read and dropped. A non-number
            // entry makes GetInt32 throw.
            WeaponCategoryMapper.ExtractItemCategoryAndSize(cube.GetInt32(), out category, out size);
            // cubes.Count before Add gives each cube its 0-based position as its first argument.
            cubes.Add(new CubeView(cubes.Count, cube.GetInt32(), (ItemSize)size));
        }
        inventory = new InventoryView(0, cubes);
        enginesRoot.BuildEntity<InventoryEntityView>(0, new object[] { inventory });
        foreach (CubeView cube in cubes)
        {
            enginesRoot.BuildEntity<CubeEntityView>(cubes.IndexOf(cube), new object[] { cube });
        }
    }

    // The upgrade data before the battle.
    public void RunFirstStage()
    {
        // TaskRunner runs the first-stage list through RunInTurn. The example host steps frames
        // until it finishes before applying the battle.
        TaskRunner.Instance.Run(RunInTurn(_context.firstStageTasks));
    }

    // The upgrade data after the battle, compared with the data before it.
    public void RunSecondStage()
    {
        TaskRunner.Instance.Run(RunInTurn(_context.secondStageTasks));
    }

    /// <summary>
    /// The foreach begins on the iterator's first step, not when the stage method is called, so
    /// tasks added to the list before then are included. Each task is yielded as a whole, in list
    /// order. Changing the list while it is being walked throws InvalidOperationException.
    /// </summary>
    private static IEnumerator RunInTurn(List<IEnumerator> tasks)
    {
        foreach (IEnumerator task in tasks)
        {
            yield return task;
        }
    }
}
