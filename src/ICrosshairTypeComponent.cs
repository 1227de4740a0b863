/*
 * Reports which CrosshairType from the weapons namespace an entity uses.
 */
using Simulation.Hardware.Weapons;

interface ICrosshairTypeComponent
{
	CrosshairType GetCrosshairType();
}
