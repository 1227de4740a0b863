/*
 * Creates a non-generic enumerator for a given item, whose type must be a reference type.
 */
using System.Collections;

interface IEnumeratorFactory<T> where T : class
{
    IEnumerator CreateEnumerator(T item);
}
