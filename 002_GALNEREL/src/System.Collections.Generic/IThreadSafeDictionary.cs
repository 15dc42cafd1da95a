/*
 * Extends IDictionary with MergeSafe and RemoveSafe, declared inside the
 * System.Collections.Generic namespace.
 */
using System.Collections.Generic;

namespace System.Collections.Generic
{
    public interface IThreadSafeDictionary<TKey, TValue> : IDictionary<TKey, TValue>
    {
        void MergeSafe(TKey key, TValue newValue);
        void RemoveSafe(TKey key);
    }
}
