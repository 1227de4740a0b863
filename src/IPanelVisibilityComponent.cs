/*
 * Supplies three panel GameObjects and change dispatchers for the visibility of the first two.
 */
using Svelto.ECS;
using UnityEngine;

interface IPanelVisibilityComponent
{
	GameObject GetPrimaryPanel();
	GameObject GetSecondaryPanel();
	GameObject GetTertiaryPanel();
	Svelto.ECS.DispatchOnChange<bool> GetPrimaryVisibilityDispatcher();
	Svelto.ECS.DispatchOnChange<bool> GetSecondaryVisibilityDispatcher();
}
