/*
 * Returns two separate integer values through two getters.
 */
using Svelto.DataStructures;

interface IIntProvider
{
    int GetFirstInt();

    int GetSecondInt();
}
