/*
 * Registers component and view types under a string name, then creates GUI components by
 * GUIComponentType or by that registered name.
 */
using System;
using UnityEngine;

interface IGUIComponentFactory
{
	void RegisterComponentType(string name, Type componentType, Type viewType);
	fux CreateComponent(GUIComponentType componentType, IBootstrapService bootstrapService, GameObject parent, bool active);
	fux CreateNamedComponent(string name, IBootstrapService bootstrapService, GameObject parent, bool active);
}
