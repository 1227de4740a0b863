/*
 * Legacy tickable with an Initialize that takes bootstrap services, plus Tick and Dispose.
 */
using System.Collections.Generic;
using Svelto.Ticker.Legacy;

internal interface ITickableHandler : ITickable, ITickableBase
{
    void Initialize(List<IBootstrapService> services);
    void Tick();
    void Dispose();
}
