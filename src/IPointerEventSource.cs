/*
 * Extends ICharacterInputHandler with subscribe and unsubscribe calls for Action<cqa> input
 * callbacks.
 */
using System;
using Svelto.ES.Legacy;

internal interface IPointerEventSource : ICharacterInputHandler, fsj, IComponent
{
    void SubscribeHandleCharacterInput(Action<cqa> onInput);
    void UnsubscribeHandleCharacterInput(Action<cqa> onInput);
}
