/*
 * Holds one gettable and settable Vector3 force point value.
 */
using UnityEngine;

interface IForcePointComponent
{
	Vector3 forcePointComponentTS { get; set; }
}
