/*
 * Holds a list of bone Transforms and a read-write int texture id.
 */
using System.Collections.Generic;
using UnityEngine;

internal interface ITextureBones
{
    List<Transform> bones { get; }
    int textureId { get; set; }
}
