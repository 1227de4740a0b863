/*
 * Stores the previous centre of mass alongside a settable float distance.
 */
using UnityEngine;

interface ICentreOfMassTrackingComponent
{
	Vector3 peviousCentreOfMass { get; set; }
	float distance { get; set; }
}
