/*
 * Reads an object's state back from a Unity BitStream when deserializing.
 */
using UnityEngine;

interface IBitStreamReceiver
{
    void Deserialize(BitStream stream);
}
