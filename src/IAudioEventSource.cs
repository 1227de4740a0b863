/*
 * Holds a settable audio event name as a string.
 */
using Svelto.ES.Legacy;

interface IAudioEventSource
{
    string audioEvent { get; set; }
}
