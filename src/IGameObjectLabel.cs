/*
 * Pairs a GameObject with a UILabel through two read-only properties.
 */
using UnityEngine;

internal interface IGameObjectLabel
{
    GameObject gameObject { get; }
    UILabel label { get; }
}
