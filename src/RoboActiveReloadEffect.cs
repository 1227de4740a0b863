/*
 * Declares a quit-press handler and a source whose dispatcher reports confirmed activations with
 * an int.
 */
using Svelto.ECS.Legacy;

internal interface IQuitHandler
{
	void HandleQuitPressed();
}

internal interface IActivationSource
{
	Dispatcher<IActivationSource, int> activationConfirmed { get; }
}
