// Small working replacement for the Svelto.ECS entity framework: an engines root that builds entity
// views from their implementors, hands them to the engines' Add and Remove and answers the engines'
// queries; value dispatchers that notify their listeners with the sender's entity ID.
using System;
using System.Collections.Generic;
using System.Reflection;
using Svelto.DataStructures;

namespace Svelto.ECS
{
    public class EntityView
    {
        public int ID;
    }

    public interface IEngine
    {
    }

    public interface IEntityViewsDB
    {
        FasterReadOnlyList<T> QueryEntityViews<T>() where T : EntityView;

        T QueryEntityView<T>(int entityID) where T : EntityView;
    }

    public interface IQueryingEntityViewEngine : IEngine
    {
        IEntityViewsDB entityViewsDB { set; }

        void Ready();
    }

    internal interface IHandleEntityViewEngine
    {
        void Add(EntityView entityView);

        void Remove(EntityView entityView);
    }

    public abstract class MultiEntityViewsEngine<T0, T1> : IEngine, IHandleEntityViewEngine where T0 : EntityView where T1 : EntityView
    {
        protected abstract void Add(T0 entityView);

        protected abstract void Add(T1 entityView);

        protected abstract void Remove(T0 entityView);

        protected abstract void Remove(T1 entityView);

        void IHandleEntityViewEngine.Add(EntityView entityView)
        {
            if (entityView is T0) Add((T0)entityView);
            else if (entityView is T1) Add((T1)entityView);
        }

        void IHandleEntityViewEngine.Remove(EntityView entityView)
        {
            if (entityView is T0) Remove((T0)entityView);
            else if (entityView is T1) Remove((T1)entityView);
        }
    }

    public interface IEntityDescriptorHolder
    {
    }

    public sealed class EnginesRoot : IEntityViewsDB
    {
        private readonly List<IEngine> _engines = new List<IEngine>();
        private readonly Dictionary<Type, List<EntityView>> _entityViews = new Dictionary<Type, List<EntityView>>();

        public void AddEngine(IEngine engine)
        {
            _engines.Add(engine);
            IQueryingEntityViewEngine queryingEngine = engine as IQueryingEntityViewEngine;
            if (queryingEngine != null)
            {
                queryingEngine.entityViewsDB = this;
                queryingEngine.Ready();
            }
        }

        // Each public field of the view gets the first implementor that is of the field's type.
        public T BuildEntity<T>(int entityID, object[] implementors) where T : EntityView, new()
        {
            T entityView = new T { ID = entityID };
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.DeclaringType == typeof(EntityView)) continue;
                object implementor = Array.Find(implementors, field.FieldType.IsInstanceOfType);
                if (implementor == null)
                {
                    throw new InvalidOperationException(typeof(T).Name + "." + field.Name + " has no implementor");
                }
                field.SetValue(entityView, implementor);
            }

            // Engines get the new view here at once, inside BuildEntity; Svelto's EnginesRoot
            // hands built views to its engines when its submission scheduler next submits them.
            Views(typeof(T)).Add(entityView);
            foreach (IEngine engine in _engines)
            {
                IHandleEntityViewEngine handler = engine as IHandleEntityViewEngine;
                if (handler != null) handler.Add(entityView);
            }
            return entityView;
        }

        public void RemoveEntity<T>(int entityID) where T : EntityView
        {
            T entityView = QueryEntityView<T>(entityID);
            Views(typeof(T)).Remove(entityView);
            foreach (IEngine engine in _engines)
            {
                IHandleEntityViewEngine handler = engine as IHandleEntityViewEngine;
                if (handler != null) handler.Remove(entityView);
            }
        }

        public FasterReadOnlyList<T> QueryEntityViews<T>() where T : EntityView
        {
            return new FasterReadOnlyList<T>(Views(typeof(T)).ConvertAll(entityView => (T)entityView));
        }

        public T QueryEntityView<T>(int entityID) where T : EntityView
        {
            EntityView entityView = Views(typeof(T)).Find(view => view.ID == entityID);
            if (entityView == null)
            {
                throw new KeyNotFoundException(typeof(T).Name + " " + entityID + " was not built");
            }
            return (T)entityView;
        }

        private List<EntityView> Views(Type type)
        {
            List<EntityView> views;
            if (!_entityViews.TryGetValue(type, out views))
            {
                views = _entityViews[type] = new List<EntityView>();
            }
            return views;
        }
    }

    // Notifies its listeners on every set, with the ID of the entity that owns it.
    public class DispatchOnSet<T>
    {
        private readonly int _senderID;
        private Action<int, T> _listeners;
        protected T _value;

        public DispatchOnSet(int senderID)
        {
            _senderID = senderID;
        }

        public virtual T value
        {
            get { return _value; }
            set
            {
                _value = value;
                if (_listeners != null) _listeners(_senderID, value);
            }
        }

        public void NotifyOnValueSet(Action<int, T> action)
        {
            _listeners += action;
        }

        public void StopNotify(Action<int, T> action)
        {
            _listeners -= action;
        }
    }

    // Notifies only when the value set differs from the one held.
    public class DispatchOnChange<T> : DispatchOnSet<T>
    {
        public DispatchOnChange(int senderID) : base(senderID)
        {
        }

        public override T value
        {
            get { return _value; }
            set
            {
                if (!EqualityComparer<T>.Default.Equals(_value, value)) base.value = value;
            }
        }
    }
}

namespace Svelto.ECS.Legacy
{
    /// <summary>
    /// Empty in this stub, as is the single-type Dispatcher below; Svelto's legacy Dispatcher
    /// classes hold subscribers and pass them the payload given to Dispatch.
    /// </summary>
    public class Dispatcher<T0, T1>
    {
    }

    public class Dispatcher<T>
    {
    }
}

namespace Svelto.ES.Legacy
{
    public interface IComponent
    {
    }
}
