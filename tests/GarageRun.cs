using System;
using System.Globalization;
using System.IO;
using System.Text.Json.Nodes;
using Svelto.Tasks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the garage on a test data file as the example host does: server, composition root, the
// first stage, the battle, the second stage.
internal sealed class GarageRun
{
    public const string SERVER_ADDRESS = "test-server";

    public readonly GameServer server;
    public readonly GarageCompositionRoot root;

    public GarageRun(string dataFile)
    {
        server = GameServer.Listen(SERVER_ADDRESS, dataFile);
        root = new GarageCompositionRoot(SERVER_ADDRESS, dataFile);
        root.RunFirstStage();
        Frames();
        server.ApplyBattle();
        root.RunSecondStage();
        Frames();
    }

    // The test data file after a change, written to a file of its own.
    public static string Data(Action<JsonObject> change = null)
    {
        JsonObject data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "garage.json"))).AsObject();
        if (change != null) change(data);
        string path = Path.GetTempFileName();
        File.WriteAllText(path, data.ToJsonString());
        return path;
    }

    // Steps frames while tasks run or tweens play, at most the given number.
    public static void Frames(int frames = 3000)
    {
        for (int frame = 0; frame < frames && (TaskRunner.Instance.runningCount > 0 || DG.Tweening.DOTween.TotalPlayingTweens() > 0); frame++)
        {
            EngineFrame.Step(1f / 30f);
        }
    }

    public void EnterGarageWhenReady()
    {
        root.guiController.OpenScreen(GuiScreens.Garage);
        root.mothershipReadySignal.Dispatch();
    }

    public void Click(int slot)
    {
        root.weaponButtons[slot].WeaponButtonClicked.value = true;
        Frames();
    }

    // A label as the screen writes "number / max".
    public static string Label(int number, int max)
    {
        string format = EncryptedStrings.Get(-1103937826);
        return number.ToString(format, CultureInfo.InvariantCulture) + EncryptedStrings.Get(-1103937835) + max.ToString(format, CultureInfo.InvariantCulture);
    }
}
