/*
 * Component that shows a ping message of a given ping type.
 */
using Simulation;
using Svelto.ES.Legacy;

interface IPingView2 : IComponent
{
    void ShowPingMessage(string pingMessage, PingType pingType);
}
