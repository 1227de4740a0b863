/*
 * Exposes a settable flag for camera effect scripts and a read-only stun sound object.
 */
using UnityEngine;

internal interface ICameraEffectsSettings
{
	bool enableEffectsScripts { get; set; }

	GameObject cameraStunSoundObject { get; }
}
