/*
 * Exposes a Unity Transform through a read-only property.
 */
using UnityEngine;

internal interface ITransformHolder
{
    Transform T { get; }
}
