/*
 * Collects general helpers: lock wrappers around an Optex, calls marshalled to a Windows Forms UI
 * thread, binary search over sorted lists and arrays, in-place list replacement and array
 * snapshots of collections. It also holds a dictionary wrapper whose indexer gives a default
 * instead of throwing, reference-identity comparers, a lazily built singleton and a cached
 * unmanaged struct size. The cached size is used by the struct/byte-buffer conversions. The rest
 * are standalone byte and bit helpers, a CRC-16, a byte-array hash, array comparison and
 * formatting, value clamping, and a deep copy through binary serialization. Apart from the
 * singleton instance and the cached sizes, the helpers keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections;
using System.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Sylelia;

namespace SYLELIA.SyleliaUtils
{
    public class Utils
    {

        /// <summary>
        /// Delegate types for the callbacks taken by synchronized and binary_search; Procedure and
        /// funcRv take no arguments, so callers capture whatever they need in a closure.
        /// </summary>
        public delegate void Procedure();
        public delegate void Function<TParam>(TParam _param1);
        public delegate void Function<TParam1, TParam2>(TParam1 _param1, TParam2 _param2);
        public delegate TResult FunctionR<TParam, TResult>(TParam _param1);
        public delegate TResult FunctionR<TParam1, TParam2, TResult>(TParam1 _param1, TParam2 _param2);
        public delegate RV funcRv<RV>();
        /// <summary>
        /// Sign rule for binary_search: positive means the wanted item lies after _item (search
        /// moves right), negative means before it (search moves left), zero means _item is the
        /// match.
        /// </summary>
        public delegate int compare_predicate<T>(T _item);
        /// <summary>
        /// Same sign rule as compare_predicate, but the predicate also gets the index it is looking
        /// at, so it can decide from the position as well as the value.
        /// </summary>
        public delegate int compare_predicate_pos<T>(T _item, int _pos);
        
        /// <summary>
        /// Lets a type supply its own identity hash; ReferenceEqualityComparer&lt;T&gt; uses it for
        /// hashing while comparing by reference.
        /// </summary>
        public interface IReferenceHashcodeProvider
        {
            int GetReferenceHashcode();
        }

        /// <summary>
        /// True is 0, so default(Threestate) and a zeroed field read as True, not Unknown.
        /// </summary>
        public enum Threestate
        {
            True = 0,
            False,
            Unknown
        }

        /// <summary>
        /// Runs _fn between Enter and Exit; Exit is in the finally block, so the lock is released
        /// even when _fn throws.
        /// </summary>
        public static void synchronized(Optex _lock, Procedure _fn)
        {
            try
            {
                _lock.Enter();
                _fn();
            }
            finally
            {
                _lock.Exit();
            }
        }

        /// <summary>
        /// Same pairing as the void form; the return value of _fn is taken before finally runs, so
        /// the result is produced while the lock is still held.
        /// </summary>
        public static RV synchronized<RV>(Optex _lock, funcRv<RV> _fn)
        {
            try
            {
                _lock.Enter();
                return _fn();
            }
            finally
            {
                _lock.Exit();
            }
        }

        /// <summary>
        /// Runs a callback on the thread that owns a Windows Forms control, or directly when the
        /// caller is already on that thread.
        /// </summary>
        public sealed class Invoker
        {
            public delegate void Function();

            public static void Invoke(System.Windows.Forms.Control _control, Function _function)
            {
                // InvokeRequired is false on the owning thread; calling Invoke there is not
                // needed, so the callback runs inline instead.
                if (_control.InvokeRequired)
                {
                    System.Windows.Forms.MethodInvoker invoker = new System.Windows.Forms.MethodInvoker(_function);
                    // Control.Invoke blocks until the UI thread has run the callback, so on return
                    // its effects are visible to the caller.
                    _control.Invoke(invoker);
                }
                else
                {
                    _function();
                }
            }

            /// <summary>
            /// Queues the callback with BeginInvoke and returns without waiting; the IAsyncResult
            /// is not kept, so no completion or exception is observed. On the owning thread the
            /// callback still runs synchronously before this returns.
            /// </summary>
            public static void InvokeAsync(System.Windows.Forms.Control _control, Function _function)
            {
                if (_control.InvokeRequired)
                {
                    System.Windows.Forms.MethodInvoker invoker = new System.Windows.Forms.MethodInvoker(_function);
                    IAsyncResult result = _control.BeginInvoke(invoker);
                }
                else
                {
                    _function();
                }
            }
        }

        /// <summary>
        /// Scope guard for an Optex: the constructor enters the lock, and Dispose leaves it, so it
        /// is meant for a using block.
        /// </summary>
        public sealed class Synchronized : IDisposable
        {
            private Optex m_lock;

            public Synchronized(Optex _lock)
            {
                m_lock = _lock;
                m_lock.Enter();
            }

            /// <summary>
            /// Each call to Dispose calls Exit once, so an instance must be disposed exactly once
            /// to keep Enter and Exit paired.
            /// </summary>
            public void Dispose()
            {
                m_lock.Exit();
            }
        }

        /// <summary>
        /// Searches the whole list, indices 0..Count-1; the list must be sorted in the order the
        /// predicate assumes, otherwise a present item can be missed.
        /// </summary>
        public static bool binary_search<T>(IList<T> _list, out T _found, compare_predicate<T> _predicate)
        {
            return binary_search(_list, 0, _list.Count - 1, out _found, _predicate);
        }

        public static bool binary_search<T>(IList<T> _list, out T _found, compare_predicate_pos<T> _predicate)
        {
            return binary_search(_list, 0, _list.Count - 1, out _found, _predicate);
        }
        
        /// <summary>
        /// The predicate compares the wanted _item against each probe, so a list sorted ascending
        /// by CompareTo gives the signs the search expects: _item greater than the probe gives
        /// positive and moves right.
        /// </summary>
        public static bool binary_search<T>(IList<T> _list, T _item, out T _found)
        where T : IComparable<T>
        {
            compare_predicate<T> pred = delegate(T val)
                                        {
                                            return _item.CompareTo(val);
                                        };
            return binary_search(_list, 0, _list.Count - 1, out _found, pred);
        }

        /// <summary>
        /// Iterative bisection over the inclusive range _low.._high; returns true and the element
        /// on the first zero from the predicate, or false with _found left at default(T). Where
        /// several elements compare equal, whichever is probed first is returned, not necessarily
        /// the first in order.
        /// </summary>
        static bool binary_search<T>(
                  IList<T> _list
                , int _low
                , int _high
                , out T _found
                , compare_predicate<T> _predicate)
        {
            _found = default(T);
            while (true)
            {
                // Reached on an empty range; an empty list enters with _low 0 and _high -1 and
                // returns false at once.
                if (_low > _high)
                {
                    return false;
                }

                // Example: for a range of 0..6, mid is 3; a positive answer narrows to 4..6, a
                // negative one to 0..2.
                int mid = (_low + _high) / 2;

                int eqcomp = _predicate(_list[mid]);
                if (eqcomp > 0)
                {
                    _low = mid + 1;
                }
                else if (eqcomp < 0)
                {
                    _high = mid - 1;
                }
                else
                {
                    _found = _list[mid];
                    return true;
                }
            }
        }

        /// <summary>
        /// Same loop as the predicate form above, but mid is also handed to the predicate.
        /// </summary>
        static bool binary_search<T>(
                  IList<T> _list
                , int _low
                , int _high
                , out T _found
                , compare_predicate_pos<T> _predicate)
        {
            _found = default(T);
            while (true)
            {
                if (_low > _high)
                {
                    return false;
                }

                int mid = (_low + _high) / 2;

                int eqcomp = _predicate(_list[mid], mid);
                if (eqcomp > 0)
                {
                    _low = mid + 1;
                }
                else if (eqcomp < 0)
                {
                    _high = mid - 1;
                }
                else
                {
                    _found = _list[mid];
                    return true;
                }
            }
        }
        




        /// <summary>
        /// Array overloads repeat the IList ones with Length in place of Count; indexing a T[]
        /// directly avoids calls through the IList interface.
        /// </summary>
        public static bool binary_search<T>(T[] _list, out T _found, compare_predicate<T> _predicate)
        {
            return binary_search(_list, 0, _list.Length - 1, out _found, _predicate);
        }

        public static bool binary_search<T>(T[] _list, out T _found, compare_predicate_pos<T> _predicate)
        {
            return binary_search(_list, 0, _list.Length - 1, out _found, _predicate);
        }
        
        public static bool binary_search<T>(T[] _list, T _item, out T _found)
        where T : IComparable<T>
        {
            compare_predicate<T> pred = delegate(T val)
                                        {
                                            return _item.CompareTo(val);
                                        };
            return binary_search(_list, 0, _list.Length - 1, out _found, pred);
        }

        /// <summary>
        /// Same bisection and the same empty-range and duplicate behaviour as the IList version.
        /// </summary>
        static bool binary_search<T>(
                  T[] _list
                , int _low
                , int _high
                , out T _found
                , compare_predicate<T> _predicate)
        {
            _found = default(T);
            while (true)
            {
                if (_low > _high)
                {
                    return false;
                }

                int mid = (_low + _high) / 2;

                int eqcomp = _predicate(_list[mid]);
                if (eqcomp > 0)
                {
                    _low = mid + 1;
                }
                else if (eqcomp < 0)
                {
                    _high = mid - 1;
                }
                else
                {
                    _found = _list[mid];
                    return true;
                }
            }
        }

        static bool binary_search<T>(
                  T[] _list
                , int _low
                , int _high
                , out T _found
                , compare_predicate_pos<T> _predicate)
        {
            _found = default(T);
            while (true)
            {
                if (_low > _high)
                {
                    return false;
                }

                int mid = (_low + _high) / 2;

                int eqcomp = _predicate(_list[mid], mid);
                if (eqcomp > 0)
                {
                    _low = mid + 1;
                }
                else if (eqcomp < 0)
                {
                    _high = mid - 1;
                }
                else
                {
                    _found = _list[mid];
                    return true;
                }
            }
        }




        /// <summary>
        /// Makes _dst hold exactly the items of _src in enumeration order while reusing the same
        /// list object. Existing slots are overwritten, extra items are appended, and leftover
        /// slots are cut. Example: _dst [a,b,c,d] and _src [x,y] give [x,y].
        /// </summary>
        public static void list_set<T>(IList<T> _dst, ICollection<T> _src)
        {
            int idx = 0;
            foreach (T item in _src)
            {
                if (_dst.Count > idx)
                {
                    _dst[idx] = item;
                }
                else
                {
                    _dst.Add(item);
                }
                idx += 1;
            }
            // Removing at the same index each time drops the tail from idx onward; idx does not
            // move because each RemoveAt shifts the next element down.
            while (idx < _dst.Count)
            {
                _dst.RemoveAt(idx);
            }
        }

        /// <summary>
        /// Non-generic form of the same overwrite, append and trim steps for IList and ICollection.
        /// </summary>
        public static void list_set(IList _dst, ICollection _src)
        {
            int idx = 0;
            foreach (Object item in _src)
            {
                if (_dst.Count > idx)
                {
                    _dst[idx] = item;
                }
                else
                {
                    _dst.Add(item);
                }
                idx += 1;
            }
            while (idx < _dst.Count)
            {
                _dst.RemoveAt(idx);
            }
        }

        public static void list_set<T>(IList _dst, ICollection<T> _src)
        {
            // Copying into a List<T> gives a non-generic ICollection, so the object-based overload
            // can be used.
            list_set(_dst, (ICollection)new List<T>(_src));
        }
        
        public static void list_set<T>(IList<T> _dst, ICollection _src)
        {
            // A generic IList<T> is not always an IList, so this cast fails for lists that
            // implement only the generic interface; List<T> and arrays implement both.
            list_set((IList)_dst, _src);
        }
        
            
        
        /// <summary>
        /// Copies up to _count elements, starting at position _offset in enumeration order, into a
        /// new array of exactly _count slots. When the source runs out, the remaining slots stay
        /// default(T). Example: 5 items, offset 2, count 4 gives items 2, 3 and 4, then one
        /// default.
        /// </summary>
        public static T[] snapshot<T>(ICollection<T> _src, int _offset, int _count)
        {
            T[] retval = new T[_count];
            int i = 0;
            foreach (T item in _src)
            {
                if (i < _offset)
                {
                    ++i;
                    continue;
                }

                // i - _offset counts the elements already stored, so the loop stops once _count of
                // them are in the array instead of enumerating to the end.
                if (!(i - _offset < _count))
                {
                    break;
                }

                retval[i - _offset] = item;
                ++i;
            }
            return retval;
        }
        
        public static T[] snapshot<T>(ICollection<T> _src, int _count)
        {
            return snapshot(_src, 0, _count);
        }
        
        /// <summary>
        /// Count is read before enumerating; if the collection changes in between, the result is
        /// padded with defaults or cut short to that count.
        /// </summary>
        public static T[] snapshot<T>(ICollection<T> _src)
        {
            return snapshot(_src, 0, _src.Count);
        }
        
        

        /// <summary>
        /// Same offset, count and padding rules for a non-generic collection; foreach with a typed
        /// loop variable casts each element to T, so an element of another type throws
        /// InvalidCastException.
        /// </summary>
        public static T[] snapshot<T, CollectionType>(CollectionType _src, int _offset, int _count)
        where CollectionType: ICollection
        {
            T[] retval = new T[_count];
            int i = 0;
            int skipped = 0;
            // skipped counts the elements passed over and i counts the elements stored; keeping
            // them separate lets i index the result directly.
            foreach (T item in _src)
            {
                if (skipped < _offset)
                {
                    ++skipped;
                    continue;
                }

                if (!(i < _count))
                {
                    break;
                }

                retval[i++] = item;
            }
            return retval;
        }
        
        public static T[] snapshot<T, CollectionType>(CollectionType _src, int _count)
        where CollectionType: ICollection
        {
            return snapshot<T, CollectionType>(_src, 0, _count);
        }
        
        public static T[] snapshot<T, CollectionType>(CollectionType _src)
        where CollectionType: ICollection
        {
            return snapshot<T, CollectionType>(_src, 0, _src.Count);
        }
        


        /// <summary>
        /// Object form of the same copy; the array always has _count slots, with null after the
        /// last element found.
        /// </summary>
        public static object[] snapshot(ICollection _src, int _offset, int _count)
        {
            object[] retval = new object[_count];
            int i = 0;
            int skipped = 0;
            foreach (object item in _src)
            {
                if (skipped < _offset)
                {
                    ++skipped;
                    continue;
                }

                if (!(i < _count))
                {
                    break;
                }

                retval[i++] = item;
            }
            return retval;
        }
        
        public static object[] snapshot(ICollection _src, int _count)
        {
            return snapshot(_src, 0, _count);
        }
        
        public static object[] snapshot(ICollection _src)
        {
            return snapshot(_src, 0, _src.Count);
        }
        
        
        
        /// <summary>
        /// Unlike the ICollection forms, the length of the result is the number of elements
        /// actually found (at most _count), since an IEnumerable gives no count to size an array up
        /// front.
        /// </summary>
        public static T[] snapshot<T>(IEnumerable<T> _src, int _offset, int _count)
        {
            List<T> retval = new List<T>();
            int i = 0;
            foreach (T item in _src)
            {
                if (i < _offset)
                {
                    ++i;
                    continue;
                }

                if (!(i - _offset < _count))
                {
                    break;
                }

                retval.Add(item);
                ++i;
            }
            return retval.ToArray();
        }
        
        public static T[] snapshot<T>(IEnumerable<T> _src, int _count)
        {
            return snapshot(_src, 0, _count);
        }
        
        /// <summary>
        /// Enumerates the whole sequence; the result is as long as the sequence.
        /// </summary>
        public static T[] snapshot<T>(IEnumerable<T> _src)
        {
            List<T> retval = new List<T>();
            foreach (T item in _src)
            {
                retval.Add(item);
            }
            return retval.ToArray();
        }
        
        /// <summary>
        /// Each element is taken as an object, so any collection, also a non-generic one or a
        /// sequence of value types, gives its snapshot.
        /// </summary>
        public static object[] snapshot(IEnumerable _src)
        {
            return snapshot<object>(System.Linq.Enumerable.Cast<object>(_src));
        }
        
        /// <summary>
        /// Reads from the enumerator's current position until MoveNext returns false, so a partly
        /// consumed enumerator gives only the rest. Afterwards the enumerator is at its end, and
        /// the enumerator is not disposed here.
        /// </summary>
        public static T[] snapshot<T>(IEnumerator<T> _src)
        {
            List<T> retval = new List<T>();
            while (_src.MoveNext())
            {
                retval.Add(_src.Current);
            }
            return retval.ToArray();
        }
        
        /// <summary>
        /// More specific than the IEnumerable overload for a List&lt;T&gt; argument, so
        /// List.ToArray is used directly.
        /// </summary>
        public static T[] snapshot<T>(List<T> _src)
        {
            return _src.ToArray();
        }



        /// <summary>
        /// IDictionary wrapper over a Dictionary; it differs in that reading a missing key through
        /// the indexer gives default(TValue) instead of throwing. Every other member passes
        /// straight to the inner dictionary, including its comparer and its rule that Add throws on
        /// a duplicate key.
        /// </summary>
        public class Map<TKey, TValue> : IDictionary<TKey, TValue>
        {
            Dictionary<TKey, TValue> m_items;

            public Map()
            {
                m_items = new Dictionary<TKey, TValue>();
            }

            public Map(IDictionary<TKey, TValue> _dictionary)
            {
                m_items = new Dictionary<TKey, TValue>(_dictionary);
            }

            public Map(IEqualityComparer<TKey> _comparer)
            {
                m_items = new Dictionary<TKey, TValue>(_comparer);
            }

            public Map(int _capacity)
            {
                m_items = new Dictionary<TKey, TValue>(_capacity);
            }

            public Map(IDictionary<TKey, TValue> _dictionary, IEqualityComparer<TKey> _comparer)
            {
                m_items = new Dictionary<TKey, TValue>(_dictionary, _comparer);
            }

            public Map(int _capacity, IEqualityComparer<TKey> _comparer)
            {
                m_items = new Dictionary<TKey, TValue>(_capacity, _comparer);
            }
        
        
        
            #region IDictionary<TKey,TValue> Members


            public void Add(TKey key, TValue value)
            {
                m_items.Add(key, value);
            }

            public bool ContainsKey(TKey key)
            {
                return m_items.ContainsKey(key);
            }

            public ICollection<TKey> Keys
            {
                get { return m_items.Keys; }
            }

            public bool Remove(TKey key)
            {
                return m_items.Remove(key);
            }

            public bool TryGetValue(TKey key, out TValue value)
            {
                return m_items.TryGetValue(key, out value);
            }

            public ICollection<TValue> Values
            {
                get { return m_items.Values; }
            }

            /// <summary>
            /// A caller cannot tell a missing key from a stored default value through this getter;
            /// ContainsKey or TryGetValue makes the difference. The setter adds or overwrites.
            /// </summary>
            public TValue this[TKey key]
            {
                get
                {
                    TValue val;
                    if (m_items.TryGetValue(key, out val))
                    {
                        return val;
                    }
                    else
                    {
                        return default(TValue);
                    }
                }
                set
                {
                    m_items[key] = value;
                }
            }

            #endregion

            #region ICollection<KeyValuePair<TKey,TValue>> Members

            /// <summary>
            /// Goes through Add(key, value), so a pair whose key already exists throws like
            /// Dictionary.Add.
            /// </summary>
            public void Add(KeyValuePair<TKey, TValue> item)
            {
                this.Add(item.Key, item.Value);
            }

            public void Clear()
            {
                m_items.Clear();
            }

            /// <summary>
            /// The pair counts as contained only when the key exists and the stored value equals
            /// item.Value under the default comparer of TValue; for example, key k stored with 5
            /// and a pair (k, 6) gives false.
            /// </summary>
            public bool Contains(KeyValuePair<TKey, TValue> item)
            {
                TValue val;
                if (m_items.TryGetValue(item.Key, out val))
                {
                    return EqualityComparer<TValue>.Default.Equals(val, item.Value);
                }
                return false;
            }

            /// <summary>
            /// The checks run in this order: null array, negative index, index at or past the array
            /// end, then too little room for Count pairs. An index equal to array.Length is
            /// rejected by the third check even when the map is empty.
            /// </summary>
            public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
            {
                if (array == null)
                {
                    throw new ArgumentNullException(@"we-wait-till-dot-net-is-catching-up-with-cpp");
                }
                if (arrayIndex < 0)
                {
                    throw new ArgumentOutOfRangeException(@"we-wait-till-dot-net-is-catching-up-with-cpp");
                }
                if (arrayIndex >= array.Length)
                {
                    throw new ArgumentException(@"we-wait-till-dot-net-is-catching-up-with-cpp");
                }
                if (array.Length - arrayIndex < this.Count)
                {
                    throw new ArgumentException(@"we-wait-till-dot-net-is-catching-up-with-cpp");
                }

                // Pairs are written in the inner dictionary's enumeration order, starting at
                // arrayIndex.
                foreach (KeyValuePair<TKey, TValue> i in m_items)
                {
                    array[arrayIndex++] = i;
                }
            }

            public int Count
            {
                get { return m_items.Count; }
            }

            public bool IsReadOnly
            {
                get { return false; }
            }

            /// <summary>
            /// Removes only when both key and value match; a matching key with another value is
            /// left in place and false is returned.
            /// </summary>
            public bool Remove(KeyValuePair<TKey, TValue> item)
            {
                TValue val;
                if (m_items.TryGetValue(item.Key, out val) && EqualityComparer<TValue>.Default.Equals(val, item.Value))
                {
                    return m_items.Remove(item.Key);
                }
                return false;
            }

            #endregion

            #region IEnumerable<KeyValuePair<TKey,TValue>> Members

            public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
            {
                return m_items.GetEnumerator();
            }

            #endregion

            #region IEnumerable Members

            IEnumerator IEnumerable.GetEnumerator()
            {
                return m_items.GetEnumerator();
            }

            #endregion
        }














        /// <summary>
        /// Hashes by object identity through RuntimeHelpers.GetHashCode, so an override in a
        /// subclass is not needed for identity hashing; Equals is not overridden and stays the
        /// default reference comparison.
        /// </summary>
        public class ReferenceHashcodeProvider
        {
            public ReferenceHashcodeProvider()
            {
            }
            public override int GetHashCode()
            {
                return RuntimeHelpers.GetHashCode(this);
            }
        }

        /// <summary>
        /// Compares by reference and hashes with the item's own GetReferenceHashcode; that hash
        /// must match for the same reference, or dictionary lookups with this comparer miss.
        /// </summary>
        public class ReferenceEqualityComparer<T> : IEqualityComparer<T>
        where T : IReferenceHashcodeProvider
        {
            public ReferenceEqualityComparer() : base() { }

            public bool Equals(T x, T y)
            {
                // The casts to object make == a reference comparison even if T defines its own
                // operator ==.
                bool retval = ((object)x == (object)y);
                return retval;
            }

            public int GetHashCode(T obj)
            {
                int retval = obj.GetReferenceHashcode();
                return retval;
            }
        }

        /// <summary>
        /// Identity comparer for any object: equal only when it is the same reference, with a hash
        /// from RuntimeHelpers.GetHashCode that ignores any GetHashCode override.
        /// </summary>
        public class ReferenceEqualityComparer : IEqualityComparer<object>
        {
            public ReferenceEqualityComparer() : base() { }

            #region IEqualityComparer<object> Members

            public int GetHashCode(object obj)
            {
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
            }

            /// <summary>
            /// Both operands are typed object, so == compares references, not values; two boxed
            /// copies of the same value are different.
            /// </summary>
            bool IEqualityComparer<object>.Equals(object x, object y)
            {
                return (x == y);
            }

            int IEqualityComparer<object>.GetHashCode(object obj)
            {
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
            }
            #endregion
        }












        /// <summary>
        /// Lazily creates one T on first access to Instance; T needs a public parameterless
        /// constructor, so other code can still create more T instances with new. Static fields
        /// exist once per closed type, so each T gets its own instance and its own lock object.
        /// </summary>
        public class Singleton<T>
        where T : class, new()
        {
            protected static T m_instance;
            private static readonly Object lockObject = new object();

            protected Singleton() { }

            public static T Instance
            {
                get
                {
                    // First check without the lock keeps later reads cheap; the second check
                    // inside the lock stops two threads that both saw null from each creating an
                    // instance.
                    if (m_instance == null)
                    {
                        lock (lockObject)
                        {
                            if (m_instance == null)
                            {
                                m_instance = new T();
                            }
                        }
                    }
                    return m_instance;
                }
            }
        };

        /// <summary>
        /// Caches Marshal.SizeOf(T) once per struct type in the static constructor; it is the
        /// unmanaged, marshalled size, which the buffer conversions below use for their byte
        /// counts.
        /// </summary>
        public sealed class size_of<T>
        where T : struct
        {
            private static int m_size;
            static size_of()
            {
                m_size = 0;
                m_size = Marshal.SizeOf(typeof(T));
            }

            public static int Size
            {
                get { return m_size; }
            }
        }














        /// <summary>
        /// Byte and word helpers work on fixed widths: make_word(0x12, 0x34) is 0x1234, and
        /// lo_byte/hi_byte of 0x1234 give 0x34 and 0x12.
        /// </summary>
        public static byte lo_byte(ushort _word)
        {
            return (byte)(_word & 0xff);
        }

        public static byte hi_byte(ushort _word)
        {
            return (byte)((_word >> 8) & 0xff);
        }

        public static ushort make_word(byte _hi, byte _lo)
        {
            return (ushort)((_hi << 8) | (_lo & 0xff));
        }

        public static ushort hi_word(uint _dword)
        {
            return (ushort)((_dword >> 16) & 0xffff);
        }

        public static ushort lo_word(uint _dword)
        {
            return (ushort)(_dword & 0xffff);
        }

        public static uint make_dword(ushort _wordhi, ushort _wordlo)
        {
            // The ushort is widened to int before the shift, so 0xFFFF << 16 fits; the cast to
            // uint keeps the bit pattern, giving 0xFFFF0000.
            return (uint)(_wordhi << 16) | (uint)(_wordlo & 0xffff);
        }

        public static ushort swap_hilo(ushort _word)
        {
            return make_word(lo_byte(_word), hi_byte(_word));
        }

        /// <summary>
        /// Reverses all four bytes: 0x11223344 has low word 0x3344 swapped to 0x4433, which becomes
        /// the high word, and high word 0x1122 swapped to 0x2211, which becomes the low word,
        /// giving 0x44332211.
        /// </summary>
        public static uint swap_endian(uint _dword)
        {
            return make_dword(swap_hilo(lo_word(_dword)), swap_hilo(hi_word(_dword)));
        }

        /// <summary>
        /// test_bits is true when any bit of _bits is set; a zero _bits always gives false.
        /// Example: 0b0101 and 0b0110 share bit 2, so true.
        /// </summary>
        public static bool test_bits(byte _value, byte _bits)
        {
            return ((_value & _bits) > 0);
        }

        public static bool test_bits(ushort _value, ushort _bits)
        {
            return ((_value & _bits) > 0);
        }

        public static bool test_bits(uint _value, uint _bits)
        {
            return ((_value & _bits) > 0);
        }

        /// <summary>
        /// test_mask is true only when all bits of _mask are set; a zero mask always gives true.
        /// Example: 0b0101 with mask 0b0110 gives false, because bit 1 is clear.
        /// </summary>
        public static bool test_mask(byte _value, byte _mask)
        {
            return ((_value & _mask) == _mask);
        }

        public static bool test_mask(ushort _value, ushort _mask)
        {
            return ((_value & _mask) == _mask);
        }

        public static bool test_mask(uint _value, uint _mask)
        {
            return ((_value & _mask) == _mask);
        }








        /// <summary>
        /// CRC-16 with start value 0, fed byte by byte through crc16_update over the first _length
        /// bytes; _length must not exceed _data.Length, or the index throws.
        /// </summary>
        public static ushort crc16(byte[] _data, int _length)
        {
            ushort crc = 0;
            for (int i = 0; i < _length; i += 1)
            {
                crc = crc16_update(crc, _data[i]);
            }
            return crc;
        }

        /// <summary>
        /// Bitwise, least significant bit first, with the reflected polynomial 0xA001 (0x8005
        /// reversed) and no final XOR. Each call folds in one byte, so a running crc can be carried
        /// across several buffers.
        /// </summary>
        public static ushort crc16_update(ushort crc, byte val)
        {
            crc ^= val;
            for (byte i = 0; i < 8; ++i)
            {
                if ((crc & 0x0001) > 0)
                {
                    crc = (ushort)((crc >> 1) ^ 0xA001);
                }
                else
                {
                    crc = (ushort)(crc >> 1);
                }
            }
            return crc;
        }






        /// <summary>
        /// Order-sensitive byte hash: each byte is shifted by a running amount and adds a remainder
        /// term before being XORed in, and the shift for the next byte depends on the bytes seen so
        /// far. An empty array returns the start value unchanged, read as int.
        /// </summary>
        public static int hashcode(byte[] _arr)
        {
            uint hash = 0x811c9dc5;
            int shift = 0;
            foreach (byte item in _arr)
            {
                // Example with shift 0 and byte 0x41 (65): 65 << 0 is 65, (65 - 31) % 27 is 7, so
                // 72 is XORed into hash and shift becomes 65 & 31 = 1. Bytes below 31 make item -
                // 31 negative, and the uint cast wraps it before the modulo.
                hash ^= ((uint)(item << (shift & 0x1f))) + (uint)(item - 0x1f) % 27;
                shift = (shift + item) & 0x1f;
            }
            return (int)hash;
        }








        /// <summary>
        /// Pins the byte array so the GC cannot move it while PtrToStructure reads from its
        /// address; the buffer must hold at least the marshalled size of T.
        /// </summary>
        public static T buffer_to_struct<T>(byte[] _buffer)
        where T : struct
        {
            GCHandle handle = GCHandle.Alloc(_buffer, GCHandleType.Pinned);
            T retval = (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
            handle.Free();
            return retval;
        }

        /// <summary>
        /// Copies exactly size_of&lt;T&gt;.Size bytes from _offset into a scratch array first; if
        /// fewer bytes remain after _offset, Array.Copy throws before anything is read.
        /// </summary>
        public static T buffer_to_struct<T>(byte[] _buffer, int _offset)
        where T : struct
        {
            byte[] stemp = new byte[size_of<T>.Size];
            Array.Copy(_buffer, _offset, stemp, 0, stemp.Length);
            GCHandle handle = GCHandle.Alloc(stemp, GCHandleType.Pinned);
            T retval = (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
            handle.Free();
            return retval;
        }

        /// <summary>
        /// The array is sized to the marshalled size of T, and StructureToPtr writes T's marshalled
        /// layout into it. fDeleteOld is false because the fresh array holds nothing to release.
        /// </summary>
        public static byte[] struct_to_buffer<T>(ref T _obj)
        where T : struct
        {
            byte[] retval = new byte[size_of<T>.Size];
            GCHandle gch = GCHandle.Alloc(retval, GCHandleType.Pinned);
            Marshal.StructureToPtr(_obj, gch.AddrOfPinnedObject(), false);
            gch.Free();
            return retval;
        }

        /// <summary>
        /// Same as the ref overload, but takes the struct by value.
        /// </summary>
        public static byte[] struct_to_buffer<T>(T _obj)
        where T : struct
        {
            byte[] retval = new byte[size_of<T>.Size];
            GCHandle gch = GCHandle.Alloc(retval, GCHandleType.Pinned);
            Marshal.StructureToPtr(_obj, gch.AddrOfPinnedObject(), false);
            gch.Free();
            return retval;
        }

        /// <summary>
        /// Builds T from a zero-filled buffer, so every field reads as its all-zero bit pattern in
        /// the marshalled layout.
        /// </summary>
        public static T create_struct<T>()
        where T : struct
        {
            byte[] stemp = new byte[size_of<T>.Size];
            return buffer_to_struct<T>(stemp);
        }

        /// <summary>
        /// Overwrites the first bytes of the struct with _data, at most the struct's marshalled
        /// size. Example: _len 10 on a 4-byte struct writes 4 bytes. _data must hold at least that
        /// many bytes.
        /// </summary>
        public static T update_struct<T>(ref T _target, byte[] _data, int _len)
        where T : struct
        {
            int len = Math.Min(_len, Marshal.SizeOf<T>(_target));

            // GCHandle.Alloc takes an object, so _target is boxed here and the bytes are written
            // into that boxed copy; the updated value comes back as the return value, and the ref
            // argument keeps its old contents.
            GCHandle handle = GCHandle.Alloc(_target, GCHandleType.Pinned);

            for (int i = 0; i < len; i += 1)
            {
                IntPtr ptr = handle.AddrOfPinnedObject();
                ptr = new IntPtr(ptr.ToInt64() + i);
                Marshal.WriteByte(ptr, _data[i]);
            }
            // Unboxing handle.Target before Free gives the copy with the written bytes.
            T retval = (T)handle.Target;
            handle.Free();
            return retval;
        }











        /// <summary>
        /// Orders by length first, so a shorter array is always smaller: [1,2] against [0,0,0]
        /// gives -1. With equal lengths, elements are compared in turn until the first nonzero
        /// CompareTo, and that result is returned.
        /// </summary>
        public static int array_compare<T>(T[] _array1, T[] _array2)
        where T : IComparable
        {
            int retval = _array1.Length - _array2.Length;
            for (int i = 0; (0 == retval) && (i < _array1.Length); i += 1)
            {
                retval = _array1[i].CompareTo(_array2[i]);
            }
            return retval;
        }

        /// <summary>
        /// Equal means the same length and a zero CompareTo at every index, which can differ from
        /// Equals for types whose CompareTo and Equals disagree.
        /// </summary>
        public static bool arrays_equal<T>(T[] _array1, T[] _array2)
        where T : IComparable
        {
            return (0 == array_compare(_array1, _array2));
        }





        /// <summary>
        /// Formats the whole array; see the full overload for the separator rules.
        /// </summary>
        public static string array_toString<T>(T[] _array, string _elementFormat, string _separator, bool _suppressLastSeparator)
        {
            return array_toString(_array, _array.Length, _elementFormat, _separator, _suppressLastSeparator, false);
        }

        public static string array_toString<T>(T[] _array, int _count, string _elementFormat, string _separator, bool _suppressLastSeparator)
        {
            return array_toString(_array, _count, _elementFormat, _separator, _suppressLastSeparator, false);
        }

        /// <summary>
        /// Joins up to _count elements, each formatted with _elementFormat through AppendFormat (so
        /// the element is {0}), with _separator between them. Example: [1,2,3], "{0}", "," gives
        /// "1,2,3" with the last separator suppressed and "1,2,3," without.
        /// </summary>
        public static string array_toString<T>(T[] _array, int _count, string _elementFormat, string _separator, bool _suppressLastSeparator, bool _reverseElements)
        {
            // A _count larger than the array is clamped, so only existing elements are formatted;
            // the capacity below is just a size hint.
            int actualCount = Math.Min(_array.Length, _count);
            StringBuilder retval = new StringBuilder(_count * (_elementFormat.Length + _separator.Length));
            if (0 < actualCount)
            {
                int i, target, inc;
                // Reverse mode walks from the last element counted down to index 0: [1,2,3] with
                // _count 2 gives "2,1".
                if (_reverseElements)
                {
                    i = actualCount - 1;
                    target = -1;
                    inc = -1;
                }
                else
                {
                    i = 0;
                    target = actualCount;
                    inc = 1;
                }

                // The first element is written without a leading separator, so each later element
                // only needs a separator in front of it.
                if (i != target)
                {
                    retval.AppendFormat(_elementFormat, _array[i]);
                    i += inc;
                }
                while (i != target)
                {
                    retval.Append(_separator);
                    retval.AppendFormat(_elementFormat, _array[i]);
                    i += inc;
                }
                // The trailing separator is added only when at least one element was written; an
                // empty result stays empty either way.
                if (!_suppressLastSeparator)
                {
                    retval.Append(_separator);
                }
            }
            return retval.ToString();
        }








        /// <summary>
        /// Copies as many elements as the shorter array holds; extra slots in _dst are left
        /// unchanged.
        /// </summary>
        public static void array_convert_copy<T1, T2>(T1[] _src, T2[] _dst)
        {
            long length = Math.Min(_src.Length, _dst.Length);
            array_convert_copy(_src, _dst, length);
        }

        /// <summary>
        /// _length is not checked against either array; a value past the shorter array throws
        /// IndexOutOfRangeException after the earlier elements are already copied.
        /// </summary>
        public static void array_convert_copy<T1, T2>(T1[] _src, T2[] _dst, long _length)
        {
            for (int i = 0; i < _length; i += 1)
            {
                // Convert.ChangeType does the conversion, so a value that cannot convert or does
                // not fit throws. For a double, it rounds to the nearest value, with ties going to
                // the even value: 2.7 becomes 3 as an int.
                object tmp = Convert.ChangeType(_src[i], typeof(T2));
                _dst[i] = (T2)tmp;
            }
        }

        /// <summary>
        /// Clamps _value into [_min, _max]: range(0, 15, 10) is 10 and range(5, 3, 10) is 5. _min
        /// is applied last, so when _min &gt; _max the result is _min; range(10, 7, 5) gives 10.
        /// </summary>
        public static int range(int _min, int _value, int _max)
        {
            int retval = Math.Min(_value, _max);
            retval = Math.Max(retval, _min);
            return retval;
        }

        public static uint range(uint _min, uint _value, uint _max)
        {
            uint retval = Math.Min(_value, _max);
            retval = Math.Max(retval, _min);
            return retval;
        }

        public static byte range(byte _min, byte _value, byte _max)
        {
            byte retval = Math.Min(_value, _max);
            retval = Math.Max(retval, _min);
            return retval;
        }

        public static decimal range(decimal _min, decimal _value, decimal _max)
        {
            decimal retval = Math.Min(_value, _max);
            retval = Math.Max(retval, _min);
            return retval;
        }

        public static short range(short _min, short _value, short _max)
        {
            short retval = Math.Min(_value, _max);
            retval = Math.Max(retval, _min);
            return retval;
        }

        public static ushort range(ushort _min, ushort _value, ushort _max)
        {
            ushort retval = Math.Min(_value, _max);
            retval = Math.Max(retval, _min);
            return retval;
        }

        public static long range(long _min, long _value, long _max)
        {
            long retval = Math.Min(_value, _max);
            retval = Math.Max(retval, _min);
            return retval;
        }

        public static ulong range(ulong _min, ulong _value, ulong _max)
        {
            ulong retval = Math.Min(_value, _max);
            retval = Math.Max(retval, _min);
            return retval;
        }

        /// <summary>
        /// True when every bit of _flag is set in _value.
        /// </summary>
        public static bool IsSet<T>(T _value, T _flag)
        where T : Enum
        {
            // Enum.HasFlag counts a zero _flag as set for any _value.
            return _value.HasFlag(_flag);
        }

        /// <summary>
        /// An independent copy made through binary serialization; T and all it holds must be
        /// [Serializable], NonSerialized events stay empty in the copy.
        /// </summary>
        public static T DeepClone<T>(T _obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(ms, _obj);
                // Rewinds the stream so Deserialize reads from the first byte written, not from
                // the end.
                ms.Position = 0;
                return (T)formatter.Deserialize(ms);
            }
        }

        /// <summary>
        /// Chosen over the generic overload for ObservableCollection arguments; the explicit type
        /// argument makes the call go to the serializing overload, not back to this one.
        /// </summary>
        public static ObservableCollection<T> DeepClone<T>(ObservableCollection<T> _list)
        {
            return DeepClone<ObservableCollection<T>>(_list);
        }

        /// <summary>
        /// True when _data holds an answer of _length bytes that is not the empty answer: a
        /// buffer that starts with the (little-endian) word _emptyMark carries no data.
        /// </summary>
        public static bool Compare_Buffer(uint _emptyMark, uint _length, byte[] _data)
        {
            if (_data == null || _length == 0 || _data.Length < _length)
                return false;
            // Data shorter than 4 bytes but at least _length long counts as an answer without
            // checking the mark, since no full word can be read. Example: _length 2 and 3 bytes of
            // data gives true; _length 6 and 8 bytes starting with the mark gives false.
            return _data.Length < 4 || BitConverter.ToUInt32(_data, 0) != _emptyMark;
        }
    }
} //namespace
