/*
 * Lists available game mode types and exposes a DispatchOnChange<ItemBoughtResponse> preferences
 * value.
 */
using System.Collections.Generic;
using Svelto.ECS;

interface IGameModePreferencesComponent
{
	List<GameModeType> availableGameModeTypes { get; set; }
	Svelto.ECS.DispatchOnChange<ItemBoughtResponse> preferences { get; set; }
}
