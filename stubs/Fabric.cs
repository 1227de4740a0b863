// Plain stand-in for the Fabric audio engine: no sound is made; every event posted and parameter set
// is kept in order, so the host can show what would be heard.
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Fabric
{
    public enum EventAction
    {
        PlaySound,
        StopSound
    }

    public sealed class EventManager
    {
        public static readonly EventManager Instance = new EventManager();

        public readonly List<string> posted = new List<string>();

        public void PostEvent(string eventName, EventAction eventAction, object parameter, GameObject parentGameObject)
        {
            posted.Add(eventAction + " " + eventName + " on " + parentGameObject.name);
        }

        public void SetParameter(string eventName, string parameterName, float value, GameObject parentGameObject)
        {
            posted.Add(eventName + " " + parameterName + "=" + value.ToString("0.00", CultureInfo.InvariantCulture) + " on " + parentGameObject.name);
        }
    }
}
