// Small working replacement for the Svelto.ServiceLayer request layer: a factory that makes the class
// registered for a request interface, answers that carry the success and failure callbacks, and a
// task that runs a request and keeps its outcome.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Svelto.ServiceLayer
{
    public interface IServiceRequest
    {
        void Execute();
    }

    public interface IServiceRequest<T>
    {
    }

    public interface IShareableRequest
    {
    }

    // What a failed request hands back: the reason's string key, its detail and, where one is
    // offered, another way on for the player with its label.
    public sealed class ServiceBehaviour
    {
        public readonly string reason;
        public readonly string detail;
        public readonly Action alternative;
        public readonly string alternativeText;

        public ServiceBehaviour(string reason, string detail, Action alternative, string alternativeText)
        {
            this.reason = reason;
            this.detail = detail;
            this.alternative = alternative;
            this.alternativeText = alternativeText;
        }
    }

    public interface IServiceAnswerFailure
    {
        Action<ServiceBehaviour> failed { get; }
    }

    public interface IServiceAnswer : IServiceAnswerFailure
    {
        Action succeed { get; }
    }

    public interface IServiceAnswer<T> : IServiceAnswerFailure
    {
        Action<T> succeed { get; }
    }

    public sealed class ServiceAnswer : IServiceAnswer
    {
        public ServiceAnswer(Action succeed, Action<ServiceBehaviour> failed)
        {
            this.succeed = succeed;
            this.failed = failed;
        }

        public Action succeed { get; private set; }

        public Action<ServiceBehaviour> failed { get; private set; }
    }

    public sealed class ServiceAnswer<T> : IServiceAnswer<T>
    {
        public ServiceAnswer(Action<T> succeed, Action<ServiceBehaviour> failed)
        {
            this.succeed = succeed;
            this.failed = failed;
        }

        public Action<T> succeed { get; private set; }

        public Action<ServiceBehaviour> failed { get; private set; }
    }

    public interface IAnswerOnComplete
    {
        IServiceRequest SetAnswer(IServiceAnswer answer);
    }

    public interface IAnswerOnComplete<T>
    {
        IServiceRequest SetAnswer(IServiceAnswer<T> answer);
    }

    public interface IServiceRequestFactory
    {
        T Create<T>();
    }

    public sealed class ServiceRequestFactory : IServiceRequestFactory
    {
        private readonly Dictionary<Type, Func<object>> _registrations = new Dictionary<Type, Func<object>>();

        public void Register<T>(Func<T> create)
        {
            _registrations[typeof(T)] = () => create();
        }

        public T Create<T>()
        {
            Func<object> create;
            if (!_registrations.TryGetValue(typeof(T), out create))
            {
                throw new KeyNotFoundException("no request is registered for " + typeof(T).Name);
            }
            return (T)create();
        }
    }

    // Runs its request on the first step and is done once the request has answered.
    public sealed class TaskService<T> : IEnumerator
    {
        private readonly IAnswerOnComplete<T> _request;
        private bool _started;
        private bool _done;

        public TaskService(IAnswerOnComplete<T> request)
        {
            _request = request;
        }

        public bool succeeded { get; private set; }

        public T result { get; private set; }

        public ServiceBehaviour behaviour { get; private set; }

        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            if (!_started)
            {
                _started = true;
                _request.SetAnswer(new ServiceAnswer<T>(OnSucceed, OnFailed)).Execute();
            }
            return !_done;
        }

        public void Reset()
        {
        }

        private void OnSucceed(T answer)
        {
            result = answer;
            succeeded = true;
            _done = true;
        }

        private void OnFailed(ServiceBehaviour failure)
        {
            behaviour = failure;
            _done = true;
        }
    }

    public static class ServiceRequestExtensions
    {
        public static TaskService<T> AsTask<T>(this IAnswerOnComplete<T> request)
        {
            return new TaskService<T>(request);
        }
    }
}
