// Plain stand-in for the game's server (the server is not rebuilt): it answers each operation with the
// parameters that the data file holds for that operation code, under "operations", or under
// "afterBattle" once ApplyBattle has been called, and with an error response when the file holds no
// answer. It computes nothing.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using ExitGames.Client.Photon;

public sealed class GameServer
{
    private static readonly Dictionary<string, GameServer> _listening = new Dictionary<string, GameServer>();

    private readonly JsonElement _data;
    private bool _battlePlayed;

    private GameServer(string dataFilePath)
    {
        _data = JsonDocument.Parse(File.ReadAllText(dataFilePath)).RootElement;
    }

    public static GameServer Listen(string address, string dataFilePath)
    {
        GameServer server = new GameServer(dataFilePath);
        _listening[address] = server;
        return server;
    }

    internal static GameServer At(string address)
    {
        GameServer server;
        _listening.TryGetValue(address, out server);
        return server;
    }

    // From now on the answers that the battle changed are given.
    public void ApplyBattle()
    {
        _battlePlayed = true;
    }

    internal OperationResponse Answer(OperationRequest request)
    {
        string code = request.OperationCode.ToString(CultureInfo.InvariantCulture);
        OperationResponse response = new OperationResponse { OperationCode = request.OperationCode };
        JsonElement part;
        if ((_battlePlayed && TryGetPart("afterBattle", code, out part)) || TryGetPart("operations", code, out part))
        {
            response.Parameters = part.EnumerateObject().ToDictionary(parameter => byte.Parse(parameter.Name, CultureInfo.InvariantCulture), parameter => ToValue(parameter.Value));
        }
        else
        {
            response.ReturnCode = -1;
            response.DebugMessage = "no answer for operation " + code;
        }
        return response;
    }

    private bool TryGetPart(string section, string code, out JsonElement part)
    {
        JsonElement operations;
        part = default(JsonElement);
        return _data.TryGetProperty(section, out operations) && operations.TryGetProperty(code, out part);
    }

    private static object ToValue(JsonElement value)
    {
        switch (value.ValueKind)
        {
            case JsonValueKind.Number:
                int integer;
                return value.TryGetInt32(out integer) ? (object)integer : value.GetDouble();
            case JsonValueKind.String:
                return value.GetString();
            case JsonValueKind.True:
            case JsonValueKind.False:
                return value.GetBoolean();
            case JsonValueKind.Array:
                return value.EnumerateArray().Select(ToValue).ToArray();
            case JsonValueKind.Object:
                return value.EnumerateObject().ToDictionary(entry => entry.Name, entry => ToValue(entry.Value));
            default:
                return null;
        }
    }
}
