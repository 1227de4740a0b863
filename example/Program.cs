// The example host: it plays the engine's part for the project's code. It starts the game server
// stand-in on the data file, runs the garage's composition root and its two stages (the battle is
// applied between them), then delivers the player's input read from standard input, one command a
// line, stepping frames after each and printing what the screen shows. First it shows the library
// pieces (item descriptors, coloured chat text, surrender menus, the item descriptor operation, paged
// item count, scoped index).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ExitGames.Client.Photon;
using Simulation.Hardware.Weapons;
using Svelto.ServiceLayer;
using Svelto.Tasks;
using UnityEngine;

/// <summary>
/// Runs in a fixed order: library pieces first, then garage stage one, the battle, stage two, and
/// then the input loop until standard input ends.
/// </summary>
internal static class Program
{
    // The item descriptor operation: it reads the item names that the response holds in parameter 0.
    private sealed class ItemNamesDescriptor : ItemDescriptor2
    {
        /// <summary>
        /// ProcessResponse sets this, and the success callback in ShowLibraryPieces reads it; it is
        /// 0 until a response is processed.
        /// </summary>
        public int count;

        public ItemNamesDescriptor() : base("Items", "DescribeItems", 2)
        {
        }

        protected override void ProcessResponse(OperationResponse operationResponse)
        {
            // Parameter 0 is indexed directly and cast to an object array, so the response must
            // carry such an array there. The count is its length; for example, three names give 3.
            count = ((object[])operationResponse.Parameters[0]).Length;
        }
    }

    // The game server stand-in listens in this process under this address.
    private const string SERVER_ADDRESS = "localhost";
    /// <summary>
    /// Each step moves simulated time by 1/30 s, so 30 steps make one second.
    /// </summary>
    private const float FRAME_TIME = 1f / 30f;
    /// <summary>
    /// This caps StepFrames at 3000 × 1/30 s = 100 simulated seconds, so work that never finishes
    /// still returns control.
    /// </summary>
    private const int MAX_FRAMES = 3000;
    /// <summary>
    /// At FRAME_TIME, 15 frames is half a simulated second between progress lines.
    /// </summary>
    private const int FRAMES_BETWEEN_PRINTS = 15;

    /// <summary>
    /// Returns 2 when the argument count is wrong and 0 when standard input ends.
    /// </summary>
    private static int Main(string[] args)
    {
        // The one argument is the data file path, which both the server and the garage read.
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: Example <data file.json>  (commands on standard input)");
            return 2;
        }

        // The server is listening at SERVER_ADDRESS before the garage gets its session for the
        // same address.
        GameServer server = GameServer.Listen(SERVER_ADDRESS, args[0]);
        GarageCompositionRoot garage = new GarageCompositionRoot(SERVER_ADDRESS, args[0]);
        // These prints come before the garage's, and they also run tasks through TaskRunner.
        ShowLibraryPieces();

        Console.WriteLine("== garage ==");
        // Stage one is stepped until it settles, or for MAX_FRAMES, before the battle is applied,
        // so its data is from before the battle and stage two sees the data after it.
        garage.RunFirstStage();
        StepFrames(garage, MAX_FRAMES);
        server.ApplyBattle();
        garage.RunSecondStage();
        StepFrames(garage, MAX_FRAMES);

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Empty entries are removed, so repeated spaces make no empty words and a blank line
            // gives zero words and is skipped.
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            // "@N" at the end steps only N frames, so the next command comes while work is going on.
            int frames = MAX_FRAMES;
            // For example, "click 2 @5" steps 5 frames with the words ["click", "2"]. A bare "@"
            // or non-number text after it makes int.Parse throw FormatException.
            if (words[words.Length - 1].StartsWith("@"))
            {
                frames = int.Parse(words[words.Length - 1].Substring(1));
                Array.Resize(ref words, words.Length - 1);
            }

            // The echo shows the whole line, including any @N suffix.
            Console.WriteLine("> " + line);
            // An unknown command prints the help, and no frames are stepped and no screen is
            // shown.
            if (!Deliver(garage, words))
            {
                Console.WriteLine("  commands: garage, build, back, click N, upgrade, ready, upgrade-state, weapons-changed [@frames]");
                continue;
            }
            StepFrames(garage, frames);
            ShowScreen(garage);
        }
        return 0;
    }

    /// <summary>
    /// Returns false only for an unknown first word. "click" needs a second word that indexes
    /// weaponButtons; a missing word or out-of-range index throws. click and upgrade only set a
    /// clicked value to true, so their effects show after the frames Main steps next.
    /// </summary>
    private static bool Deliver(GarageCompositionRoot garage, string[] words)
    {
        switch (words[0])
        {
            case "garage":
                garage.guiController.OpenScreen(GuiScreens.Garage);
                return true;
            case "build":
                garage.guiController.OpenScreen(GuiScreens.BuildMode);
                return true;
            case "back":
                garage.guiController.GoBack();
                return true;
            case "click":
                garage.weaponButtons[int.Parse(words[1])].WeaponButtonClicked.value = true;
                return true;
            case "upgrade":
                garage.upgradeButton.WeaponUpgradeButtonClicked.value = true;
                return true;
            case "ready":
                garage.mothershipReadySignal.Dispatch();
                return true;
            case "upgrade-state":
                garage.upgradeStateSignal.Dispatch();
                return true;
            case "weapons-changed":
                // A new default event is passed by reference. Notify hands every action the same
                // variable, so a change one action makes is seen by the actions after it.
                WeaponsChangedEvent weaponsChanged = new WeaponsChangedEvent();
                garage.weaponsChangedObserver.Notify(ref weaponsChanged);
                return true;
            default:
                return false;
        }
    }

    // Steps frames until no task runs and no tween plays, or for the given number of frames.
    private static void StepFrames(GarageCompositionRoot garage, int frames)
    {
        // The condition is checked before each step, so if no task runs and no tween plays on
        // entry, no frame is stepped at all. Otherwise it stops at the frame limit; for example,
        // frames 5 steps at most 5.
        for (int frame = 1; frame <= frames && (TaskRunner.Instance.runningCount > 0 || DG.Tweening.DOTween.TotalPlayingTweens() > 0); frame++)
        {
            EngineFrame.Step(FRAME_TIME);
            // A progress line is printed every 15th frame, but only while a tween plays; once
            // tweens end, frames run silently.
            if (frame % FRAMES_BETWEEN_PRINTS == 0 && DG.Tweening.DOTween.TotalPlayingTweens() > 0)
            {
                UpgradeButtonView button = garage.upgradeButton;
                Console.WriteLine("  t={0:0.00}s  xp bar {1:0.00} \"{2}\"  rating bar {3:0.00} \"{4}\"{5}", Time.time, button.XpBarValue, button.xpLabel.text, button.RatingBarValue, button.ratingLabel.text,
                    string.Concat(garage.weaponButtons.Where(weapon => weapon.BadgeAnimation.isPlaying).Select(weapon => "  badge of slot " + weapon.SortIndex + " playing (particle " + weapon.BadgeAnimationParticleIndex + ")")));
                // Flushing here puts the sounds between the progress lines they came with.
                ShowPosted();
            }
        }
        // Prints whatever was posted since the last progress line, including everything when no
        // progress line was printed.
        ShowPosted();
    }

    private static void ShowScreen(GarageCompositionRoot garage)
    {
        // The current screen is None when the GUI stack is empty.
        Console.WriteLine("  screen: " + garage.guiController.GetCurrentScreen());
        foreach (WeaponButtonView button in garage.weaponButtons)
        {
            // The type is padded to 7 characters on the left so the columns line up.
            Console.WriteLine("  slot {0}: {1,-7} name {2} sprite {3} rank sprite {4}{5}{6}", button.SortIndex, button.LoadoutElementType, button.nameLabel.text, button.weaponSprite.spriteName, button.rankSprite.spriteName,
                button.selectedHighlight.activeInHierarchy ? "  SELECTED" : "", button.BadgeAnimation.isPlaying ? "  badge playing (particle " + button.BadgeAnimationParticleIndex + ")" : "");
        }
        UpgradeButtonView upgrade = garage.upgradeButton;
        // The state of animator layer 0 gives the normalized time printed below.
        AnimatorStateInfo state = upgrade.WeaponUpgradeButtonAnimator.GetCurrentAnimatorStateInfo(0);
        Console.WriteLine("  upgrade button: {0}  rating \"{1}\" bar {2:0.00}  xp \"{3}\" bar {4:0.00}  rank colour {5}  description \"{6}\"  animator speed {7} time {8:0.00}",
            upgrade.LoadoutElementType, upgrade.ratingLabel.text, upgrade.RatingBarValue, upgrade.xpLabel.text, upgrade.XpBarValue, upgrade.RankBarColorIndex, upgrade.moduleDescriptionLabel.text, upgrade.WeaponUpgradeButtonAnimator.speed, state.normalizedTime);
        // A null scroll target prints as "-".
        GameObject scrollTarget = garage.inventory.scrollToGameObjectEvent.value;
        Console.WriteLine("  inventory: selected cube {0}  scroll target {1}  shown {2}", string.Join(",", garage.cubes.Where(cube => cube.isSelected).Select(cube => cube.gameObject.name)),
            scrollTarget == null ? "-" : scrollTarget.name, garage.cubes.Count(cube => cube.shown));
        foreach (ServiceBehaviour error in ServiceErrorReporter.reportedErrors)
        {
            Console.WriteLine("  error reported: {0} ({1})", error.reason, error.detail);
        }
        // Errors are cleared after printing, so each report appears once.
        ServiceErrorReporter.reportedErrors.Clear();
    }

    // Sound events, and of the parameter values set since the last print only the last one.
    private static void ShowPosted()
    {
        // Entries holding "=" are parameter values; all others are events.
        List<string> posted = Fabric.EventManager.Instance.posted;
        string lastParameter = posted.LastOrDefault(entry => entry.Contains("="));
        // Events print in order, and of the parameters only the last survives. For example, ["a",
        // "p=1", "b", "p=2"] prints a, b and p=2. The match is by text, so ["p=2", "x", "p=2"]
        // prints p=2 twice.
        foreach (string entry in posted.Where(entry => !entry.Contains("=") || entry == lastParameter))
        {
            Console.WriteLine("  sound: " + entry);
        }
        // Clearing here means the next call sees only entries posted after this one.
        posted.Clear();
    }

    private static void ShowLibraryPieces()
    {
        Console.WriteLine("== item descriptors ==");
        // One descriptor of each type, with its category and size, so the isActivable column can
        // be compared across types.
        ItemDescriptor[] descriptors =
        {
            new ActivableItemDescriptor(ItemCategory.Rifle, ItemSize.Medium), new AlwaysActivatableItemDescriptor(ItemCategory.HandGun, ItemSize.Small),
            new NonActivatableItemDescriptor(ItemCategory.Shotgun, ItemSize.Small), new NonActivatableItemDescriptor2(ItemCategory.Shotgun, ItemSize.Medium),
            new CategorizedItemDescriptor(ItemCategory.Rifle, ItemSize.Small), new SizedItemCategory(ItemCategory.HandGun, ItemSize.Medium),
            new SizedItemEntry(ItemCategory.Rifle, ItemSize.Medium), new SizedItemFilter(ItemCategory.Shotgun, ItemSize.Small)
        };
        foreach (ItemDescriptor descriptor in descriptors)
        {
            Console.WriteLine("{0} {1} {2}: isActivable {3}", descriptor.GetType().Name, descriptor.itemCategory, descriptor.itemSize, descriptor.isActivable);
        }

        Console.WriteLine("== coloured chat text ==");
        foreach (ChatComponent text in new ChatComponent[] { new ColouredChatMessage("good game"), new ColouredText("good game") })
        {
            Console.WriteLine("{0}: \"{1}\" hidden {2} muted {3} locked {4}", text.GetType().Name, text, text.IsHidden(), text.IsMuted(), text.IsLocked());
        }

        Console.WriteLine("== surrender cool-down menus ==");
        // The loops cover the four restricted and ranked combinations with local player 7, who is
        // in the target filter.
        foreach (bool restricted in new[] { true, false })
        {
            foreach (bool ranked in new[] { false, true })
            {
                ShowSurrenderMenus(restricted, ranked, 7);
            }
        }
        // Local player 8 is not in the filter, which holds only 7.
        ShowSurrenderMenus(true, false, 8);

        Console.WriteLine("== server operations ==");
        ItemNamesDescriptor itemNames = new ItemNamesDescriptor();
        // SetAnswer takes a success callback and a failure callback. On success the callback reads
        // the count that ProcessResponse stored; on failure it prints "-" when there is no
        // alternative text.
        itemNames.SetAnswer(new ServiceAnswer(() => Console.WriteLine("operation 2 answered: {0} item names", itemNames.count),
            failure => Console.WriteLine("operation 2 failed: {0} ({1}), alternative {2}", failure.reason, failure.detail, failure.alternativeText ?? "-"))).Execute();

        Console.WriteLine("== paged item count ==");
        ServiceRequestFactory requestFactory = new ServiceRequestFactory();
        requestFactory.Register<IItemListRequest>(() => new ItemListRequest());
        PageCountProvider pages = new PageCountProvider(new ProviderContext(2), requestFactory, null, new EventSink());
        Console.WriteLine("before loading: section 0 has {0} items", pages.CountItems(0));
        foreach (int page in new[] { 0, 1 })
        {
            // Pages 0 and 1 are loaded in turn, and the counts for sections 0 and 1 are printed
            // after each.
            TaskRunner.Instance.Run(pages.LoadPage(page));
            Console.WriteLine("page {0} loaded: section 0 has {1} items, section 1 has {2}", page, pages.CountItems(0), pages.CountItems(1));
        }

        Console.WriteLine("== scoped index ==");
        // Each pair differs in one part only, the scope or the index, and both == and Equals are
        // printed so their results can be compared.
        ScopedIndex first = new ScopedIndex(3, 1);
        ScopedIndex otherScope = new ScopedIndex(3, 2);
        ScopedIndex otherIndex = new ScopedIndex(4, 1);
        Console.WriteLine("{0}@{1} == {2}@{3}: {4}, Equals {5}", first, first.GetScope(), otherScope, otherScope.GetScope(), first == otherScope, first.Equals(otherScope));
        Console.WriteLine("{0}@{1} == {2}@{3}: {4}, Equals {5}", first, first.GetScope(), otherIndex, otherIndex.GetScope(), first == otherIndex, first.Equals(otherIndex));
    }

    // The local player is player 7; the target filter holds player 7 only.
    private static void ShowSurrenderMenus(bool restricted, bool ranked, int localPlayer)
    {
        // When restricted, the end time is 60 s after now, so IsSurrenderRestricted is true for 60
        // simulated seconds. Otherwise the end time is now, and the strict comparison gives false.
        MatchRules rules = new MatchRules(restricted ? Time.time + 60f : Time.time);
        MenuSettings settings = new MenuSettings(rules, new RankedModeChecker(ranked));
        foreach (bool basicMode in new[] { false, true })
        {
            // Each menu gets a new widget whose three notices start inactive, so one menu's
            // notices do not show in the next line.
            PauseMenuWidget widget = new PauseMenuWidget();
            MenuContext context = new MenuContext(widget, new PlayerProvider(localPlayer), new TargetFilter(TargetType.Player, new[] { 7 }));
            // The cast gives the conditional operator one type for both branches.
            CoolDownMenuBase menu = basicMode ? (CoolDownMenuBase)new SurrenderCoolDownBasicModeMenu(context, settings) : new SurrenderCoolDownMenu(context, settings);
            menu.ShowSurrenderCoolDown();
            SurrenderResult result = menu.ResolveSurrenderAvailability();
            // The printed notices are the names of the active ones, joined with commas, or nothing
            // when none are active.
            GameObject[] notices = { widget.SurrenderCoolDownNormalModeObject, widget.SurrenderCoolDownNormalRankedModeObject, widget.SurrenderCoolDownBasicModeObject };
            Console.WriteLine("{0} restricted {1} ranked {2} local player {3}: {4}, page {5}, notice {6}", menu.GetType().Name, restricted, ranked, localPlayer, result,
                widget.shownScreen.HasValue ? widget.shownScreen.ToString() : "-", string.Join(",", notices.Where(notice => notice.activeInHierarchy).Select(notice => notice.name)));
        }
    }
}
