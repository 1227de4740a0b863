/*
 * A prop renderer with separate blue and red team material arrays.
 */
using UnityEngine;

interface ITeamColouredPropComponent
{
	UnityEngine.Renderer propRenderer { get; }
	UnityEngine.Material[] bluMaterials { get; }
	UnityEngine.Material[] redMaterials { get; }
}
