/*
 * Exposes a read-only RotorGraphics reference for rotor movement hardware.
 */
using Simulation.Hardware.Movement.Rotors;

internal interface IRotorGraphicsSource
{
	RotorGraphics rotorGraphics { get; }
}
