/*
 * Read-only view of a bay screen: its root object, title, bay slot array, slider, robits area and
 * label, arrow, confirm and cancel buttons, a resizable widget and table, and two preset heights
 * for layouts with and without robits.
 */
using UnityEngine;

internal interface IBayScreenView
{
    GameObject screen { get; }
    UILabel title { get; }
    Mothership.EmptyBay[] baySlots { get; }
    UISlider slider { get; }
    GameObject robitsArea { get; }
    UILabel robits { get; }
    UIButton leftArrow { get; }
    UIButton rightArrow { get; }
    UIButton confirm { get; }
    UIButton cancel { get; }
    UIWidget resizableWidget { get; }
    int heightWithRobits { get; }
    int heightWithoutRobits { get; }
    UITable table { get; }
}
