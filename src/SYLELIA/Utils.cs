using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Sylelia
{
  //
  // other stuff
  //
  public class Utils // static utilities
  {
    #region locking

    // simple lambda expression with no return value
    public delegate void func();

    // simple lambda expression with 1 return value
    public delegate RV funcRv<RV>();

    // synchronized lambda
    public static void synchronized(Optex _lock, func _fn)
    {
      try
      {
        // _fn runs only while the lock is held, and the finally block exits the lock even if _fn
        // throws.
        _lock.Enter();
        _fn();
      }
      finally
      {
        _lock.Exit();
      }
    }

    // synchronized lambda returning a value
    public static RV synchronized<RV>(Optex _lock, funcRv<RV> _fn)
    {
      try
      {
        _lock.Enter();
        // The value is returned only after the finally block has exited the lock.
        return _fn();
      }
      finally
      {
        _lock.Exit();
      }
    }

    /// <summary>
    /// Meant for a using block: the constructor enters the lock and Dispose leaves it. Dispose must
    /// run exactly once per instance, because each call exits once.
    /// </summary>
    public sealed class Synchronized : IDisposable
    {
      private Optex m_lock;

      //  instantiate and lock
      public Synchronized(Optex _lock)
      {
        m_lock = _lock;
        m_lock.Enter();
      }

      // unlock
      public void Dispose()
      {
        m_lock.Exit();
      }
    }

    #endregion locking

    // singleton class to replace static variables
    public class Singleton<T>
      where T : class, new()
    {
      // hide constructor
      protected Singleton() { }

      // single access point to the singleton
      public static T Instance
      {
        get
        {
          // if instance doesn't exist, create it
          if (m_instance == null)
          {
            // Rechecked under the lock so that two threads racing past the first test create only
            // one instance. T needs a public parameterless constructor.
            lock (m_sync)
            {
              if (m_instance == null)
              {
                m_instance = new T();
              }
            }
          }

          return m_instance;
        } // get
      } // Instance

      protected static T m_instance = null; // currently present instance
      private static readonly object m_sync = new object();
    } // Singleton<>


    //
    // list algorithms
    //

    // delegates for algorithms
    public delegate int compare_predicate<T>(T _item);
    public delegate int compare_predicate_pos<T>(T _item, int _pos);

    //
    // binary search
    //

    // unified binary search implementation, overload resolution via lambda
    private static bool binary_search<T>(IList<T> _list, int _first, int _last, out T _found, compare_predicate<T> _predicate)
    {
      _found = default(T);

      // binary search
      while (true)
      {
        // An empty list gives _last = -1, so this returns false at once and _found stays
        // default(T).
        if (_first > _last)
        {
          return false; // not found
        }

        int middleIdx = (_first + _last) / 2;
        int test = _predicate(_list[middleIdx]);

        // Predicate contract: a positive result means the target lies after this element, a
        // negative one before it, and zero is a match. With duplicates, any matching element may
        // be returned.
        if (test > 0)
        {
          _first = middleIdx + 1;
        }
        else if (test < 0)
        {
          _last = middleIdx - 1;
        }
        else
        {
          // found it
          _found = _list[middleIdx];
          return true;
        }
      } // binary search
    } // binary_search common implementation

    private static bool binary_search<T>(IList<T> _list, int _first, int _last, out T _found, compare_predicate_pos<T> _predicate)
    {
      _found = default(T);

      // binary search
      while (true)
      {
        if (_first > _last)
        {
          return false; // not found
        }

        int middleIdx = (_first + _last) / 2;
        int test = _predicate(_list[middleIdx], middleIdx);

        if (test > 0)
        {
          _first = middleIdx + 1;
        }
        else if (test < 0)
        {
          _last = middleIdx - 1;
        }
        else
        {
          // found it
          _found = _list[middleIdx];
          return true;
        }
      } // binary search
    } // binary_search common implementation

    // binary search for sorted list
    public static bool binary_search<T>(IList<T> _list, out T _found, compare_predicate<T> _predicate)
    {
      return binary_search<T>(_list, 0, _list.Count - 1, out _found, _predicate);
    } // binary_search

    // binary search for sorted list
    public static bool binary_search<T>(IList<T> _list, out T _found, compare_predicate_pos<T> _predicate)
    {
      return binary_search<T>(_list, 0, _list.Count - 1, out _found, _predicate);
    } // binary_search

    // binary search for lists of elements implementing IComparable
    public static bool binary_search<T>(IList<T> _list, T _item, out T _found)
      where T : IComparable<T>
    {
      compare_predicate<T> comp = delegate (T l2)
      {
        // A positive result moves the search toward higher indices. So comparing _item against
        // each element finds items when the list is ordered ascending.
        return _item.CompareTo(l2);
      };

      return binary_search<T>(_list, 0, _list.Count - 1, out _found, comp);
    } // binary_search

    // binary search for sorted array
    public static bool binary_search<T>(T[] _list, out T _found, compare_predicate<T> _predicate)
    {
      return binary_search<T>(_list, 0, _list.Length - 1, out _found, _predicate);
    } // binary_search

    // binary search for sorted array
    public static bool binary_search<T>(T[] _list, out T _found, compare_predicate_pos<T> _predicate)
    {
      return binary_search<T>(_list, 0, _list.Length - 1, out _found, _predicate);
    } // binary_search

    // binary search for arrays of elements implementing IComparable
    public static bool binary_search<T>(T[] _list, T _item, out T _found)
      where T : IComparable<T>
    {
      compare_predicate<T> comp = delegate (T l2)
      {
        return _item.CompareTo(l2);
      };

      return binary_search<T>(_list, 0, _list.Length - 1, out _found, comp);
    } // binary_search

    // unified binary search implementation
    private static bool binary_search<T>(T[] _list, int _first, int _last, out T _found, compare_predicate<T> _predicate)
    {
      _found = default(T);

      // binary search
      while (true)
      {
        if (_first > _last)
        {
          return false; // not found
        }

        int middleIdx = (_first + _last) / 2;
        int test = _predicate(_list[middleIdx]);

        if (test > 0)
        {
          _first = middleIdx + 1;
        }
        else if (test < 0)
        {
          _last = middleIdx - 1;
        }
        else
        {
          // found it
          _found = _list[middleIdx];
          return true;
        }
      } // binary search
    } // binary_search common implementation

    // unified binary search implementation
    private static bool binary_search<T>(T[] _list, int _first, int _last, out T _found, compare_predicate_pos<T> _predicate)
    {
      _found = default(T);

      // binary search
      while (true)
      {
        if (_first > _last)
        {
          return false; // not found
        }

        int middleIdx = (_first + _last) / 2;
        int test = _predicate(_list[middleIdx], middleIdx);

        if (test > 0)
        {
          _first = middleIdx + 1;
        }
        else if (test < 0)
        {
          _last = middleIdx - 1;
        }
        else
        {
          // found it
          _found = _list[middleIdx];
          return true;
        }
      } // binary search
    } // binary_search common implementation

    public static void list_set<T>(IList<T> _dst, ICollection<T> _src)
    {
      int i = 0;
      // Overwrites the existing list in place, so other holders of _dst see the new contents.
      // Slots are reused before Add grows the list.
      foreach (T serie in _src)
      {
        if (_dst.Count > i)
          _dst[i] = serie;
        else
          _dst.Add(serie);
        ++i;
      }
      // Removing at the same index trims the leftover tail. An empty source therefore clears _dst.
      while (i < _dst.Count)
        _dst.RemoveAt(i);
    }

    // overwrite destination with source collection, reallocate if necessary
    public static void list_set(IList _dst, ICollection _src)
    {
      int i = 0;
      foreach (var serie in _src)
      {
        if (_dst.Count > i)
          _dst[i] = serie;
        else
          _dst.Add(serie);
        ++i;
      }
      while (i < _dst.Count)
        _dst.RemoveAt(i);
    }

    // overwrite direct list with collection
    public static void list_set<T>(IList _dst, ICollection<T> _src)
    {
      list_set(_dst, (ICollection)new List<T>(_src));
    }

    // overwrite generic list with collection
    public static void list_set<T>(IList<T> _dst, ICollection _src)
    {
      list_set((IList)_dst, _src);
    }

    //
    // functions for taking snapshots of collections
    //

    // taking snapshot with index, sufficient space available
    public static T[] snapshot<T>(ICollection<T> _src, int _offset, int _count)
    {
      T[] ret = new T[_count];
      int i = 0;
      foreach (var obj in _src)
      {
        if (i >= _offset)
        {
          if (i - _offset >= _count)
            break;
          ret[i - _offset] = obj;
        }
        ++i;
      }

      return ret;
    }

    // taking snapshot with index and count, The resulting array must have size _offset + _count
    public static T[] snapshot<T>(ICollection<T> _src, int _count)
    {
      return snapshot<T>(_src, 0, _count);
    }

    // taking snapshot
    public static T[] snapshot<T>(ICollection<T> _src)
    {
      return snapshot<T>(_src, 0, _src.Count);
    }

    // taking generic snapshot with index, sufficient space available
    public static T[] snapshot<T, CollectionType>(CollectionType _src, int _offset, int _count)
      where CollectionType : ICollection
    {
      // The array always has _count slots. If the source has fewer items, the remaining slots stay
      // default(T).
      T[] ret = new T[_count];
      int i = 0;
      int skipped = 0;
      // Every element must be castable to T, or the foreach cast throws InvalidCastException.
      foreach (T item in _src)
      {
        if (skipped++ < _offset)
          continue;
        if (i >= _count)
          break;
        ret[i++] = item;
      }
      return ret;
    }

    // taking generic snapshot with index and count, The resulting array must have size _offset + _count
    public static T[] snapshot<T, CollectionType>(CollectionType _src, int _count)
      where CollectionType : ICollection
    {
      return snapshot<T, CollectionType>(_src, 0, _count);
    }

    // taking generic snapshot
    public static T[] snapshot<T, CollectionType>(CollectionType _src)
      where CollectionType : ICollection
    {
      return snapshot<T, CollectionType>(_src, 0, _src.Count);
    }

    // taking snapshot with index, sufficient space available
    public static object[] snapshot(ICollection _src, int _offset, int _count)
    {
      var ret = new object[_count];
      int i = 0;
      int skipped = 0;
      foreach (var obj in _src)
      {
        if (skipped++ < _offset)
          continue;
        if (i >= _count)
          break;
        ret[i++] = obj;
      }
      return ret;
    }

    // taking snapshot with index and count, The resulting array must have size _offset + _count
    public static object[] snapshot(ICollection _src, int _count)
    {
      return snapshot(_src, 0, _count);
    }

    // taking snapshot
    public static object[] snapshot(ICollection _src)
    {
      return snapshot(_src, 0, _src.Count);
    }

    //
    // sequence snapshot functions
    //

    public static T[] snapshot<T>(IEnumerable<T> _src, int _offset, int _count)
    {
      List<T> lst = new List<T>();
      int i = 0;
      foreach (T obj in _src)
      {
        if (i >= _offset)
        {
          if (i - _offset >= _count)
            break;
          lst.Add(obj);
        }
        ++i;
      }
      return lst.ToArray();
    }

    // taking snapshot with index, sufficient space available
    public static T[] snapshot<T>(IEnumerable<T> _src, int _count)
    {
      return snapshot<T>(_src, 0, _count);
    }

    // taking snapshot
    public static T[] snapshot<T>(IEnumerable<T> _src)
    {
      var lst = new List<T>();
      foreach (var obj in _src)
        lst.Add(obj);
      return lst.ToArray();
    }

    public static object[] snapshot(IEnumerable _src)
    {
      // Each element is taken as an object, so any collection, also a non-generic one or a
      // sequence of value types, gives its snapshot.
      return snapshot<object>(_src.Cast<object>());
    }

    public static T[] snapshot<T>(IEnumerator<T> _src)
    {
      List<T> lst = new List<T>();
      // Reads from the enumerator's current position onward. It neither resets nor disposes it,
      // and afterwards it is exhausted.
      while (_src.MoveNext())
        lst.Add(_src.Current);

      return lst.ToArray();
    }

    //
    // bit manipulations
    //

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
      return (ushort)((_dword >> 16) & 0x00ffffu);
    }

    public static ushort lo_word(uint _dword)
    {
      return (ushort)(_dword & 0x0000ffff);
    }

    public static uint make_dword(ushort _wordhi, ushort _wordlo)
    {
      // _wordhi << 16 is computed as int and may go negative, for example 0xFFFF << 16. The uint
      // cast keeps the same bits.
      return (uint)(_wordhi << 16) | ((uint)(_wordlo & 0xffff));
    }

    public static ushort swap_hilo(ushort _word)
    {
      return make_word(
        lo_byte(_word),
        hi_byte(_word));
    }

    /// <summary>
    /// Each 16-bit half is byte-swapped and the halves trade places. For example, 0x11223344
    /// becomes 0x44332211.
    /// </summary>
    public static uint swap_endian(uint _dword)
    {
      return make_dword(
        swap_hilo(lo_word(_dword)),
        swap_hilo(hi_word(_dword)));
    }

    //
    // checksums
    //

    public static ushort crc16(byte[] _data, int _length)
    {
      // Starts from 0xFFFF, so a zero _length returns 0xFFFF. _length must not exceed
      // _data.Length, or indexing throws.
      ushort crc = 0xffff;
      for (int i = 0; i < _length; ++i)
      {
        crc = crc16_update(crc, _data[i]);
      }

      return crc;
    }

    public static ushort crc16_update(ushort crc, byte val)
    {
      // This is the reflected form: the byte is XORed into the low end and shifted right. 0xA001
      // is the bit-reversed form of polynomial 0x8005.
      crc ^= val;
      for (byte bc = 0; bc < 8; ++bc)
      {
        if ((crc & 0x1) > 0)
          crc = (ushort)((crc >> 1) ^ 0xA001);
        else
          crc = (ushort)(crc >> 1);
      }

      return crc;
    }

    //
    // produce number based uniquely on byte array
    //
    public static int hashcode(byte[] _arr)
    {
      uint hash = 5381;
      int adj = 0;
      foreach (var b in _arr)
      {
        // The addition binds tighter than the XOR, so each byte folds in (b shifted left by 0..7)
        // plus ((b - 1) % 127). For b = 0 that remainder is -1, which wraps to 0xFFFFFFFF as uint
        // and flips every bit of the hash. An empty array returns 5381.
        hash = hash ^ ((uint)b << (adj++ & 0x07)) + ((uint)((b - 1) % 127));
        // The shift for the next byte depends on the byte just read, so the same bytes in another
        // order usually hash differently.
        adj = (adj + b) & 0x07;
      }
      return (int)hash;
    }

    //
    // interpret struct as byte array
    //
    public static T buffer_to_struct<T>(byte[] _buffer)
      where T : struct
    {
      // Pinning keeps the garbage collector from moving the array while its address is read.
      // _buffer must hold at least size_of<T>.Size bytes.
      var pinnedBytes = GCHandle.Alloc(_buffer, GCHandleType.Pinned);
      T ret = (T)Marshal.PtrToStructure(pinnedBytes.AddrOfPinnedObject(),
        typeof(T));
      pinnedBytes.Free();
      return ret;
    }

    // interpret struct as byte array from any position
    public static T buffer_to_struct<T>(byte[] _buffer, int _offset)
      where T : struct
    {
      // create an array big enough to hold T
      var arr = new byte[size_of<T>.Size];

      // use as many bytes from the buffer by consuming as much as can be copied
      int copylen = Math.Min(arr.Length, _buffer.Length - _offset);
      // A shorter remainder leaves the trailing bytes of arr at zero, so those fields read as
      // zero. An _offset beyond _buffer.Length makes copylen negative, and BlockCopy throws.
      Buffer.BlockCopy(_buffer, _offset, arr, 0, copylen);

      // pin it
      var pinneddata = GCHandle.Alloc(arr, GCHandleType.Pinned);

      // convert to T
      T ret = (T)Marshal.PtrToStructure(
        pinneddata.AddrOfPinnedObject(), typeof(T));

      // release pinning
      pinneddata.Free();

      // done
      return ret;
    }

    // convert struct to byte array
    public static byte[] struct_to_buffer<T>(ref T _obj)
      where T : struct
    {
      // allocate buffer
      var retbytes = new byte[size_of<T>.Size];

      // pin the data
      var pinneddata = GCHandle.Alloc(retbytes, GCHandleType.Pinned);

      // call the marshalling funtion to interpret the memory as struct and copy that
      Marshal.StructureToPtr(_obj, pinneddata.AddrOfPinnedObject(), false);

      // release the pinning
      pinneddata.Free();

      // done!
      return retbytes;
    }

    // convert struct to byte array
    public static byte[] struct_to_buffer<T>(T _obj)
      where T : struct
    {
      // allocate buffer
      var retbytes = new byte[size_of<T>.Size];

      // pin the data
      var pinneddata = GCHandle.Alloc(retbytes, GCHandleType.Pinned);

      // call the marshalling funtion to interpret the memory as struct and copy that
      Marshal.StructureToPtr(_obj, pinneddata.AddrOfPinnedObject(), false);

      // release the pinning
      pinneddata.Free();

      // done!
      return retbytes;
    }

    /// <summary>
    /// The static constructor runs once per T, so Marshal.SizeOf is computed once and then cached.
    /// This is the marshalled size, which can differ from the managed layout.
    /// </summary>
    public sealed class size_of<T>
      where T : struct
    {
      static size_of()
      {
        m_size = 0;
        m_size = Marshal.SizeOf(typeof(T));
      }
      private static int m_size;
      public static int Size { get { return m_size; } }
    } // size_of

    // create a struct filled with zero
    public static T create_struct<T>()
      where T : struct
    {
      // allocate buffer
      var retbytes = new byte[size_of<T>.Size];

      // The struct is built from all-zero bytes, so every marshalled field starts at its zero
      // value.
      return buffer_to_struct<T>(retbytes);
    }

    // clone a generic struct type
    public static T clone_struct<T>(ref T _obj) 
      where T : struct
    {
      // The copy goes through the marshalled byte form. Only what the marshaller writes and reads
      // survives the round trip.
      var bytes = struct_to_buffer<T>(ref _obj);
      return buffer_to_struct<T>(bytes);
    }

    //
    // array manipulations
    //

    // compare two arrays, return 0 if they are equal elementwise, < 0 if _array1 < _array2, > 0 if _array1 > _array2
    public static int array_compare<T>(T[] _array1, T[] _array2) 
      where T : IComparable
    {
      // Length decides first: any shorter array sorts before a longer one whatever the contents.
      // For example, {9} against {1, 2} gives -1. Elements are compared only when the lengths
      // match.
      int ret = _array1.Length - _array2.Length;
      for (int i = 0; ret == 0 && i < _array1.Length; ++i)
        ret = _array1[i].CompareTo(_array2[i]);
      return ret;
    }

    // returns true if two arrays are equal elementwise
    public static bool arrays_equal<T>(T[] _array1, T[] _array2)
      where T : IComparable
    {
      return array_compare(_array1, _array2) == 0;
    }

    // returns string description of an array
    public static string array_toString<T>(T[] _array, string _elementFormat, string _separator, bool _suppressLastSeparator)
    {
      return array_toString<T>(_array, _array.Length, _elementFormat, _separator, _suppressLastSeparator);
    }

    // returns string description of nonzero part of an array
    public static string array_toString<T>(T[] _array, int _count, string _elementFormat, string _separator, bool _suppressLastSeparator)
    {
      return array_toString<T>(_array, _count, _elementFormat, _separator, _suppressLastSeparator, false);
    }

    public static string array_toString<T>(T[] _array, int _count, string _elementFormat, string _separator, bool _suppressLastSeparator, bool _reverseElements)
    {
      int start, end, step;
      // A _count larger than the array is clamped to its length.
      int min_count = Math.Min(_array.Length, _count);
      // The capacity is only an estimate. A negative _count makes the StringBuilder constructor
      // throw.
      var buffer = new StringBuilder(_count * (_elementFormat.Length + _separator.Length));

      if (min_count > 0)
      {
        if (_reverseElements)
        {
          start = min_count - 1;
          end = -1;
          step = -1;
        }
        else
        {
          start = 0;
          end = min_count;
          step = 1;
        }
        if (start != end)
          buffer.AppendFormat(_elementFormat, _array[start]);
        start += step;
        while(start!=end)
        {
          buffer.Append(_separator);
          buffer.AppendFormat(_elementFormat, _array[start]);
          start += step;
        }
        // With {1, 2, 3}, "{0}" and ",", the result is "1,2,3," unless the trailing separator is
        // suppressed. With reversal it is "3,2,1,".
        if (!_suppressLastSeparator)
          buffer.Append(_separator);
      }
      return buffer.ToString();
    }

    // convert an array type to another type pointwise, may throw exception when elements are not cast-compatible
    public static void array_convert_copy<T1, T2>(T1[] _src, T2[] _dst)
    {
      // Only the overlapping length is converted. Any extra destination elements are left
      // unchanged.
      long len = Math.Min(_src.Length, _dst.Length);
      array_convert_copy<T1, T2>(_src, _dst, len);
    } // array_convert_copy

    // convert an array type to another type pointwise, may throw exception when elements are not cast-compatible
    public static void array_convert_copy<T1, T2>(T1[] _src, T2[] _dst, long _length)
    {
      // An explicit _length must not exceed either array's length, or indexing throws.
      for (int i = 0; i < _length; ++i)
      {
        // Convert.ChangeType needs IConvertible and rounds to even when narrowing. For example,
        // 2.5 to int gives 2 and 3.5 gives 4. Unsupported pairs throw InvalidCastException, and
        // out-of-range values throw OverflowException.
        object elem = Convert.ChangeType((object)_src[i], typeof(T2));
        _dst[i] = (T2)elem;
      }
    } // array_convert_copy

    // convert an array type to another type pointwise, may throw exception when elements are not cast-compatible
    public static void array_convert_copy<T1, T2>(T1[] _src, T2[] _dst, Converter<T1, T2> _convert)
    {
      long len = Math.Min(_src.Length, _dst.Length);
      array_convert_copy<T1, T2>(_src, _dst, len, _convert);
    } // array_convert_copy

    // convert an array type to another type pointwise, may throw exception when elements are not cast-compatible
    public static void array_convert_copy<T1, T2>(T1[] _src, T2[] _dst, long _length, Converter<T1, T2> _convert)
    {
      for (int i = 0; i < _length; ++i)
        _dst[i] = _convert(_src[i]);
    } // array_convert_copy

    // convert an array type to another type pointwise, may throw exception when elements are not cast-compatible
    // output array is allocated within the function.
    public static T2[] array_convert_copy<T1, T2>(T1[] _src)
    {
      return array_convert_copy<T1, T2>(_src, (long)_src.Length);
    } // array_convert_copy

    // convert an array type to another type pointwise, may throw exception when elements are not cast-compatible
    // output array is allocated within the function.
    public static T2[] array_convert_copy<T1, T2>(T1[] _src, long _length)
    {
      // _length may be shorter than _src; it must not be longer.
      T2[] dst = new T2[_length];
      for (int i = 0; i < _length; ++i)
      {
        dst[i] = (T2)Convert.ChangeType((object)_src[i], typeof(T2));
      }
      return dst;
    } // array_convert_copy

    //
    // clone array from System.Array, may throw exception if the elements are not of the proper type
    //
    public static T[] array_from_systemtype<T>(System.Array _systemArray, Predicate<T> _match)
    {
      // The filtered path reads every element through GetValue, unboxing and casting each one.
      // Items the predicate rejects are dropped.
      if (_match != null)
      {
        var lst = new List<T>();
        long count = _systemArray.LongLength;
        for (long i = 0; i < count; ++i)
        {
          T val = (T)_systemArray.GetValue(i);
          if (_match(val))
          {
            lst.Add(val);
          }
        }
        return lst.ToArray();
      }
      else
      {
        // Without a filter, every element is copied with Array.Copy, which throws if the element
        // types are incompatible.
        T[] ret = new T[_systemArray.LongLength];
        Array.Copy(_systemArray, ret, _systemArray.LongLength);
        return ret;
      }
    } // array_from_systemtype

    public static T[] array_from_systemtype<T>(System.Array _systemArray)
    {
      return array_from_systemtype<T>(_systemArray, null);
    } // array_from_systemtype

    // convert System.Array to an IEnumerator of the proper element typer. May throw exception if the element type is not correct
    public static IEnumerable<T> array_to_enumerable<T>(System.Array _systemArray)
    {
      // The cast is deferred: an element of the wrong type throws only when enumeration reaches
      // it.
      foreach (object item in _systemArray)
        yield return (T)item;
    } // array_to_enumerable

    //
    // Cast given value to number within Max..Min range
    //
    public static Decimal CheckValue(decimal _value, decimal _max, decimal _min)
    {
      // The minimum is applied last, so if _min > _max the result is always _min. For example,
      // (15, 10, 0) gives 10 and (-3, 10, 0) gives 0.
      return Math.Max(Math.Min(_value, _max), _min);
    }

    //
    // Cast given value to number within Max..Min range
    //
    public static int CheckValue(int _value, int _max, int _min)
    {
      return Math.Max(Math.Min(_value, _max), _min);
    }

    // Set a NumericUpDown control's value by limiting the range of the value to [Maximum..Minimum]
    public static void SetNumericUpDownValue(NumericUpDown _control, Decimal _value)
    {
      // The value is clamped before assignment because setting a NumericUpDown value outside
      // Minimum..Maximum throws ArgumentOutOfRangeException.
      _control.Value = CheckValue(_value, _control.Maximum, _control.Minimum);
    }

    // Clone an element array
    public static T[] Clone<T>(T[] src)
      where T : ICloneable
    {
      // Each element is cloned, so the depth of the copy depends on each element's Clone. A null
      // element throws.
      T[] ret = new T[src.Length];
      for (int i = 0; i < src.Length; ++i)
        ret[i] = (T)src[i].Clone();
      return ret;
    }

    // Clone an element array
    public static List<T> Clone<T>(List<T> src)
      where T : ICloneable
    {
      List<T> ret = new List<T>();
      for (int i = 0; i < src.Count; ++i)
        ret.Add((T)src[i].Clone());
      return ret;
    }

    // Value types for tristate logic
    public enum Threestate : int { True, False, Unknown }

    public class ReferenceEqualityComparer<T> : IEqualityComparer<T>
    {
      public ReferenceEqualityComparer()
      {
      }

      public bool Equals(T x, T y)
      {
        // Identity only: two distinct objects that compare equal by value are still different
        // keys.
        bool result = ReferenceEquals(x, y);
        return result;
      }

      public int GetHashCode(T obj)
      {
        // This hash stays consistent, because equal references are the same object and so hash the
        // same. A null obj throws.
        return obj.GetHashCode();
      }
    }

    public sealed class Invoker
    {
      public delegate void Function();
      public Invoker() { }

      public static void Invoke(Control _control, Function _function)
      {
        try
        {
          // A null control makes this a silent no-op.
          if (_control != null)
          {
            if (_control.InvokeRequired)
            {
              MethodInvoker invoke = new MethodInvoker(_function);
              // Blocks until the UI thread has run _function. Exceptions from _function propagate
              // to the caller.
              _control.Invoke(invoke);
            }
            else
            {
              _function();
            }
          }
        } catch(ObjectDisposedException)
        {

        }
      }

      public static void InvokeAsync(Control _control, Function _function)
      {
        try
        {
          // _control must not be null, because this overload has no null check.
          if (_control.InvokeRequired)
          {
            MethodInvoker invoke = new MethodInvoker(_function);
            // Returns without waiting, so _function runs later on the UI thread. Its exceptions
            // are not seen here.
            _control.BeginInvoke(invoke);
          }
          else
          {
            _function();
          }
        }
        catch (ObjectDisposedException)
        {

        }
      }
    } // Invoker
  } // Utils                   
} // Sylelia
