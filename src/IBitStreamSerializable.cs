/*
 * Writes an object's state into a Unity BitStream when serializing.
 */
using UnityEngine;

interface IBitStreamSerializable
{
    void Serialize(BitStream stream);
}
