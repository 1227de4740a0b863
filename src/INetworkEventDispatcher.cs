/*
 * Sends a NetworkEvent as a dispatchable command, as a payload, or as typed data with raw bytes;
 * payload sends come in plain, async and silent variants.
 */
using RCNetwork.Events;
using Svelto.Command.Dispatcher;

interface INetworkEventDispatcher
{
	void DispatchCommand(NetworkEvent networkEvent, IDispatchableCommand command);
	void DispatchCommand<T>(NetworkEvent networkEvent, IDispatchableCommand command) where T : bqn;
	void DispatchPayload(NetworkEvent networkEvent, bqn payload);
	void DispatchPayloadAsync(NetworkEvent networkEvent, bqn payload);
	void DispatchPayloadSilently(NetworkEvent networkEvent, bqn payload);
	void DispatchRawData<T>(NetworkEvent networkEvent, T data, byte[] rawData);
}
