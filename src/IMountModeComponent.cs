/*
 * Reports the MountMode from the weapons namespace for an entity.
 */
using Simulation.Hardware.Weapons;

interface IMountModeComponent
{
	MountMode GetMountMode();
}
