/*
 * Sets the current BSMode and lets callers add or remove Action<BSMode> listeners.
 */
using System;

interface IBuildModeComponent : IComponentBase, Svelto.ES.Legacy.IComponent
{
	void AddModeListener(Action<BSMode> listener);
	void RemoveModeListener(Action<BSMode> listener);
	void SetMode(BSMode mode);
}
