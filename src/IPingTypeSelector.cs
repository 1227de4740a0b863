/*
 * Legacy component that receives a selected flag for a given PingType.
 */
using Simulation;
using Svelto.ES.Legacy;

internal interface IPingTypeSelector : IComponent
{
    void SelectPingType(bool selected, PingType pingType);
}
