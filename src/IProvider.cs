/*
 * Returns a single provided item through a getter.
 */
using UnityEngine;

interface IProvider
{
    ProvidedItem GetItem();
}
