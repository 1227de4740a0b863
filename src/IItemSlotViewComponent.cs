/*
 * Item slot view: readable shown, used, upgrade and size values, plus write-only name, sprite,
 * fill, rank and selection values and a position GameObject.
 */
using UnityEngine;

interface IItemSlotViewComponent
{
	bool shown { get; set; }
	bool used { get; set; }
	bool canUpgrade { get; set; }
	bool maxPower { set; }
	string displayName { set; }
	string spriteName { set; }
	string upgradeText { set; }
	float powerLevelFillPercentage { set; }
	float rankProgressFillPercentage { set; }
	int subRankValue { set; }
	int powerLevel { set; }
	int majorRankLevel { set; }
	ItemSize itemSize { get; set; }
	bool isSelected { set; }
	GameObject positionObject { get; }
}
