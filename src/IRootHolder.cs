/*
 * Holds a read-write root GameObject.
 */
using UnityEngine;

internal interface IRootHolder
{
    GameObject Root { get; set; }
}
