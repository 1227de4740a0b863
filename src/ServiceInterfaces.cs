/*
 * Declares the service-layer contracts for loading settings, configs and parameters, checking
 * values, validating robots, chat networking, network connection and platform accounts. Request
 * interfaces combine Svelto IServiceRequest with IAnswerOnComplete<T>, so a caller receives the
 * typed answer when the request completes, and each of them also declares ClearCache. Long
 * operations return IEnumerator for the caller to step through. Listener and callback registration
 * comes in register and unregister pairs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Svelto.ServiceLayer;
using Svelto.WeakEvents;

/// <summary>
/// Values number from 0 in declaration order, SessionNoLongerExists 0 through
/// ErrorKickingFromSession 4; reordering changes any stored or transmitted number.
/// </summary>
internal enum SessionKickResult
{
	SessionNoLongerExists,
	KickTargetIsNotInsession,
	UserIsNotSessionLeader,
	UserRemovedFromSession,
	ErrorKickingFromSession
}

internal interface IValidateRobotForBrawlRequest : IServiceRequest, IAnswerOnComplete<Services.Web.Photon.ValidateRobotForBrawlResult>
{
	void ClearCache();
}

internal interface IChatEventListener
{
	void HandleEvent(evz eventType, object data);
}

internal interface INetworkConnection
{
	void Connect(string address, int port, NetworkConfig config, byte[] token);
	void Disconnect();
}

internal interface ILoadSettingsRequest : IServiceRequest, IAnswerOnComplete<fyy>
{
	void ClearCache();
}

internal interface ILoadAutoRegenHealthSettingsRequest : IServiceRequest, IAnswerOnComplete<AutoRegenHealthSettingsData>
{
	void ClearCache();
	void SetParameterOverrides(ParameterOverride[] overrides);
}

internal interface ILoadConfigRequest : IServiceRequest, IAnswerOnComplete<ajo>
{
	void ClearCache();
}

/// <summary>
/// Inherits both the generic IServiceRequest&lt;int&gt; and the plain IServiceRequest as well as
/// the Svelto task interfaces, so one instance can be passed wherever a request, an int-taking
/// request or a task is expected.
/// </summary>
internal interface ICheckValueRequest : IServiceRequest<int>, IAnswerOnComplete<bool>, Svelto.Tasks.ITask, IServiceRequest, Svelto.Tasks.IAbstractTask
{
	void ClearCache();
}

internal interface IPlayerDataRegistry
{
	/// <summary>
	/// Entries are keyed by System.Type, so each type maps to at most one dyr value.
	/// </summary>
	Dictionary<Type, dyr> GetRegistry();
}

internal interface ILoadingEvents
{
	void RegisterOnLoaded(Action<dkr> callback);
	void UnregisterOnLoaded(Action<dkr> callback);
	void RegisterOnFailed(Action<dkr> callback);
	void UnregisterOnFailed(Action<dkr> callback);
	IEnumerator Load();
}

internal interface IChatServiceNetwork
{
	Action GetOnConnected();
	void SetOnConnected(Action onConnected);
	WeakEvent GetOnDisconnected();
	void SetOnDisconnected(WeakEvent onDisconnected);
	/// <summary>
	/// onSent and onRejected are weak wrappers, which do not keep their targets alive, while
	/// onError is an ordinary Action.
	/// </summary>
	void SendMessage(string message, ChatChannelType channelType, gmf messageData, WeakAction<gmf> onSent, WeakAction<ChatReasonCode> onRejected, Action<Exception> onError);
	void JoinChannel(string channelName, string password, string displayName, Action<Exception> onError);
	void RegisterListener(IChatEventListener listener);
	void UnregisterListener(IChatEventListener listener);
	bool IsConnected();
	bool IsConnecting();
	void Connect(Action onConnected);
}

internal interface IPlayMakerRequestRegistry
{
	void SetRequestHandler(Action<Type, Action<PlayMaker.IPlayMakerDataRequest>> handler);
}

internal interface IPlatformAccountService
{
	IEnumerator ReadyPlatform();
	/// <summary>
	/// The only member of this interface that returns a plain bool instead of an IEnumerator.
	/// </summary>
	bool VerifyPlatformReadyness();
	IEnumerator PreAuthenticate();
	IEnumerator RegisterNewUser(Login.RegisterNewUserDependency dependency);
	IEnumerator AuthenticateExistingUser(string username, string password);
	/// <summary>
	/// Overloaded: one form takes a username and password, the other takes no credentials.
	/// </summary>
	IEnumerator AuthenticateExistingUser();
	IEnumerator CheckIdentifierAvailableDuringEntry(string identifier);
	IEnumerator CheckDisplayNameChangeFlag();
	IEnumerator ChangeDisplayName(string displayName);
}

internal partial interface ILoadParametersRequest : IServiceRequest, IAnswerOnComplete<bvt>
{
	void ClearCache();
}

internal interface ILoadPlayerAnalyticsGlobalParametersRequest : IServiceRequest, IAnswerOnComplete<Services.Web.Photon.PlayerAnalyticsGlobalParametersData>
{
	void ClearCache();
}
