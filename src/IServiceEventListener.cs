/*
 * Disposable event listener with callback subscriptions for started, stopped, completed and
 * failed, and Listen overloads; StopListening ends listening and IsListening reports it.
 */
using System;

interface IServiceEventListener : IDisposable
{
	void SubscribeStarted(Action callback);
	void SubscribeStopped(Action callback);
	void SubscribeCompleted(Action callback);
	void SubscribeFailed(Action callback);
	bool IsListening();
	/// <summary>
	/// Overloads differ by TListener constraint: ezl passes no data, fuq&lt;T&gt; one value,
	/// fmi&lt;T1,T2&gt; two.
	/// </summary>
	void Listen<TListener>(Action onEvent, Action<Exception> onError) where TListener : ezl;
	void Listen<TListener, TEventData>(Action<TEventData> onEvent, Action<Exception> onError) where TListener : fuq<TEventData>;
	void Listen<TListener, TData1, TData2>(Action<TData1, TData2> onEvent, Action<Exception> onError) where TListener : fmi<TData1, TData2>;
	void StopListening();
	void Dispose();
}
