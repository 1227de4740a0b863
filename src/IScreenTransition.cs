/*
 * Write-only screen transition inputs: a fade-in flag and a screen position.
 */
using UnityEngine;

internal interface IScreenTransition
{
    bool fadeIn { set; }
    Vector3 screenPosition { set; }
}
