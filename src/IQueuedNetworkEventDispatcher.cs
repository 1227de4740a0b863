/*
 * Sends NetworkEvents as commands, payloads or typed raw data, with overloads that attach an int
 * or an int array to the payload. Variants cover immediate, async, silent, queued and id-less
 * sends, so each call site picks the delivery style by method name. RemoveMatching takes a
 * Predicate<cse> and removes the entries it matches, letting callers drop items before they are
 * sent.
 */
using System;
using RCNetwork.Events;
using Svelto.Command.Dispatcher;

interface IQueuedNetworkEventDispatcher
{
	void DispatchCommand(NetworkEvent networkEvent, IDispatchableCommand command);
	void DispatchCommand<T>(NetworkEvent networkEvent, IDispatchableCommand command) where T : bqn;
	void DispatchIntPayload(NetworkEvent networkEvent, int value, bqn payload);
	void DispatchIntArrayPayload(NetworkEvent networkEvent, int[] values, bqn payload);
	void DispatchPayload(NetworkEvent networkEvent, bqn payload);
	void DispatchIntPayloadAsync(NetworkEvent networkEvent, int value, bqn payload);
	void DispatchIntPayloadSilently(NetworkEvent networkEvent, int value, bqn payload);
	void DispatchIntArrayPayloadAsync(NetworkEvent networkEvent, int[] values, bqn payload);
	void DispatchPayloadWithoutId(NetworkEvent networkEvent, bqn payload);
	void DispatchIntPayloadWithoutId(NetworkEvent networkEvent, int value, bqn payload);
	void RemoveMatching(Predicate<cse> match);
	void DispatchPayloadQueued(NetworkEvent networkEvent, bqn payload);
	void DispatchIntPayloadQueued(NetworkEvent networkEvent, int value, bqn payload);
	void DispatchRawData<T>(NetworkEvent networkEvent, T data, byte[] rawData);
}
