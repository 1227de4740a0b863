/*
 * Receives a map from KeyCode to bool as a legacy IComponent that also extends fsj.
 */
using System.Collections.Generic;
using Svelto.ES.Legacy;
using UnityEngine;

internal interface IKeyBindingSource : fsj, IComponent
{
    void SetKeyBindings(Dictionary<KeyCode, bool> keyBindings);
}
