// Small working replacement for the Svelto.DataStructures collections that the project uses.
using System.Collections;
using System.Collections.Generic;

namespace Svelto.DataStructures
{
    public class FasterReadOnlyList<T> : IEnumerable<T>
    {
        private readonly IList<T> _list;

        public FasterReadOnlyList(IList<T> list)
        {
            _list = list;
        }

        public int Count
        {
            get { return _list.Count; }
        }

        public T this[int index]
        {
            get { return _list[index]; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class FasterList<T> : List<T>
    {
    }

    /// <summary>
    /// Empty in this stub, unlike Svelto's ObjectPool, which hands out and takes back reused
    /// objects.
    /// </summary>
    public class ObjectPool<T>
    {
    }

    public class ReadOnlyDictionary<T0, T1>
    {
    }
}
