/*
 * Exposes a game object together with a UI label.
 */
using UnityEngine;

interface ILabelPresenter
{
    GameObject gameObject { get; }
    UILabel label { get; }
}
