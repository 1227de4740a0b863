/*
 * Holds a set-dispatching value that carries the game object to scroll to.
 */
using Svelto.ECS;
using UnityEngine;

interface IScrollTarget
{
    DispatchOnSet<GameObject> scrollToGameObjectEvent { get; set; }
}
