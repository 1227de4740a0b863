/*
 * Holds a 2D rectangle as settable minimum and maximum Vector2 corners.
 */
using UnityEngine;

interface IBoundsComponent
{
	Vector2 BoundsMin { get; set; }
	Vector2 BoundsMax { get; set; }
}
