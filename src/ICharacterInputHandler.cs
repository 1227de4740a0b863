/*
 * Takes cqa input as a Svelto legacy IComponent that also extends fsj.
 */
using Svelto.ES.Legacy;

internal interface ICharacterInputHandler : fsj, IComponent
{
    void HandleCharacterInput(cqa input);
}
