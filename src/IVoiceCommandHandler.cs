/*
 * Legacy component extending fsj with a parameterless voice command handler.
 */
using Svelto.ES.Legacy;

internal interface IVoiceCommandHandler : fsj, IComponent
{
    void HandleVoiceCommand();
}
