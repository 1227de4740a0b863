/*
 * Exposes a game object together with a UI label.
 */
using UnityEngine;

interface ILabelView
{
    GameObject gameObject { get; }
    UILabel label { get; }
}
