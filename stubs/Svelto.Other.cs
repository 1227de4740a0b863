// Stand-ins for the other Svelto libraries that the project names: Context, Command.Dispatcher,
// WeakEvents, Ticker.Legacy, IoC and Factories. Only signatures name these types, so they are empty,
// but for the framework-destruction callback that the garage screen implements.
namespace Svelto.Context
{
    public interface IWaitForFrameworkDestruction
    {
        void OnFrameworkDestroyed();
    }
}

namespace Svelto.Command.Dispatcher
{
    public interface IDispatchableCommand
    {
    }
}

namespace Svelto.WeakEvents
{
    public class WeakAction<T>
    {
    }

    public class WeakEvent
    {
    }
}

namespace Svelto.Ticker.Legacy
{
    public interface ITickableBase
    {
    }

    public interface ITickable : ITickableBase
    {
    }
}

namespace Svelto.IoC
{
    public interface IContainer
    {
    }
}

namespace Svelto.Factories
{
    public interface IGameObjectFactory
    {
    }
}

namespace PlayMaker
{
    // Stand-in for the PlayMaker library: only a signature names this type.
    public interface IPlayMakerDataRequest
    {
    }
}
