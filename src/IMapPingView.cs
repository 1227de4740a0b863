/// <summary>
/// Legacy component that shows a given map ping together with its ping type.
/// </summary>
internal interface IMapPingView : Svelto.ES.Legacy.IComponent
{
    void ShowPing(Simulation.MapPingBehaviour ping, Simulation.PingType pingType);
}
