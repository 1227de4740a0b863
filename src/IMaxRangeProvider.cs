/*
 * Holds a read-write maximum range as a float.
 */
using Simulation.Hardware.Weapons;

interface IMaxRangeProvider
{
    float maxRange { get; set; }
}
