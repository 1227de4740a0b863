/*
 * Applies a string-to-object attribute dictionary for a given ItemSize.
 */
using System.Collections.Generic;

internal interface IItemAttributeSetter
{
    void SetAttributes(ItemSize size, Dictionary<string, object> attributes);
}
