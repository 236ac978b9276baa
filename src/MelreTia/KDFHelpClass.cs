/*
 * Reads a fixed header from raw bytes to work out a length value, and copies leftover byte lists
 * and default-value lists from one parsed header into another. GetKDFLength builds its own
 * little-endian reader over the byte array and reports success as a bool instead of throwing.
 * ImportUnknownDataToKDF works on two headers that were already read and changes only the
 * destination. The two methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SYLELIA;

namespace MelreTia
{
    public class KDFHelpClass
    {
        /// <summary>
        /// Returns true when the header parses, with the length in _kdfLength, and false on any
        /// exception.
        /// </summary>
        public static bool GetKDFLength(byte[] _headerData, out uint _kdfLength)
        {
            // Set before the try so callers get 0 on failure and when too few fields qualify.
            _kdfLength = 0;
            try
            {
                // The second argument makes the stream read-only over the caller's array.
                var mem = new System.IO.MemoryStream(_headerData, false);
                LittleEndianBitConverter conv = new LittleEndianBitConverter();
                EndianBinaryReader br = new EndianBinaryReader(conv, mem, true);
                FixHeaderClass fixHeaderClass = new FixHeaderClass();
                fixHeaderClass.ReadHeader(br);
                // Keying by offset makes Values come out in ascending offset order, so the last
                // three entries are the fields furthest into the data. A second field with the
                // same offset makes Add throw, which ends in the catch and returns false.
                SortedList<uint, DataFieldClass> sortedList = new SortedList<uint, DataFieldClass>();
                if (fixHeaderClass.DataFieldCount > 0)
                {
                    // Fields with a zero offset or zero length are left out of the ordering
                    // entirely.
                    foreach (DataFieldClass item in from field in fixHeaderClass.DataFields
                                                    where field.Offset > 0 && field.Length > 0
                                                    select field)
                    {
                        sortedList.Add(item.Offset, item);
                    }
                }
                // The formula below reads three separate entries, so it runs only with at least
                // three qualifying fields.
                if (sortedList.Count > 2)
                {
                    IList<DataFieldClass> values = sortedList.Values;
                    int _index = sortedList.Count - 3;
                    ulong num = values.ElementAt(_index).Offset;
                    IList<DataFieldClass> values2 = sortedList.Values;
                    int _index2 = sortedList.Count - 2;
                    ushort num2 = values2.ElementAt(_index2).Length;
                    IList<DataFieldClass> values3 = sortedList.Values;
                    int _index3 = sortedList.Count - 1;
                    ushort num3 = values3.ElementAt(_index3).Count;
                    // Offset of the third-last field plus the second-last field's length times the
                    // last field's count. For example, with offsets 16, 40, 64, a length of 4 on
                    // the offset-40 field and a count of 10 on the offset-64 field, the result is
                    // 16 + 4 * 10 = 56.
                    _kdfLength = (uint)((long)num + num2 * num3);
                }
                // Also reached with fewer than three qualifying fields, in which case the result
                // is true with a length of 0.
                return true;
            }
            catch (Exception)
            {
                // Catches read errors from a short or malformed array as well as duplicate-offset
                // errors.
                return false;
            }
        }

        /// <summary>
        /// Copies unknownBytes block by block across the sixteen Blocks lists. Only indexes present
        /// in both headers are copied. Extra source blocks are ignored, and extra destination
        /// blocks keep their own bytes.
        /// </summary>
        public static void ImportUnknownDataToKDF(FixHeaderClass sourceFixHeaderClass, FixHeaderClass destFixHeaderClass)
        {
            for (int i = 0; i < sourceFixHeaderClass.Blocks01.Count; i++)
            {
                if (destFixHeaderClass.Blocks01.Count > i)
                {
                    // ToList gives the destination a new list, so later adds or removes on either
                    // header's list do not affect the other. The same step repeats for every
                    // Blocks list below.
                    destFixHeaderClass.Blocks01[i].unknownBytes = sourceFixHeaderClass.Blocks01[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks02.Count; i++)
            {
                if (destFixHeaderClass.Blocks02.Count > i)
                {
                    destFixHeaderClass.Blocks02[i].unknownBytes = sourceFixHeaderClass.Blocks02[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks03.Count; i++)
            {
                if (destFixHeaderClass.Blocks03.Count > i)
                {
                    destFixHeaderClass.Blocks03[i].unknownBytes = sourceFixHeaderClass.Blocks03[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks04.Count; i++)
            {
                if (destFixHeaderClass.Blocks04.Count > i)
                {
                    destFixHeaderClass.Blocks04[i].unknownBytes = sourceFixHeaderClass.Blocks04[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks05.Count; i++)
            {
                if (destFixHeaderClass.Blocks05.Count > i)
                {
                    destFixHeaderClass.Blocks05[i].unknownBytes = sourceFixHeaderClass.Blocks05[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks06.Count; i++)
            {
                if (destFixHeaderClass.Blocks06.Count > i)
                {
                    destFixHeaderClass.Blocks06[i].unknownBytes = sourceFixHeaderClass.Blocks06[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks07.Count; i++)
            {
                if (destFixHeaderClass.Blocks07.Count > i)
                {
                    destFixHeaderClass.Blocks07[i].unknownBytes = sourceFixHeaderClass.Blocks07[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks08.Count; i++)
            {
                if (destFixHeaderClass.Blocks08.Count > i)
                {
                    destFixHeaderClass.Blocks08[i].unknownBytes = sourceFixHeaderClass.Blocks08[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks09.Count; i++)
            {
                if (destFixHeaderClass.Blocks09.Count > i)
                {
                    destFixHeaderClass.Blocks09[i].unknownBytes = sourceFixHeaderClass.Blocks09[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks10.Count; i++)
            {
                if (destFixHeaderClass.Blocks10.Count > i)
                {
                    destFixHeaderClass.Blocks10[i].unknownBytes = sourceFixHeaderClass.Blocks10[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks11.Count; i++)
            {
                if (destFixHeaderClass.Blocks11.Count > i)
                {
                    destFixHeaderClass.Blocks11[i].unknownBytes = sourceFixHeaderClass.Blocks11[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks12.Count; i++)
            {
                if (destFixHeaderClass.Blocks12.Count > i)
                {
                    destFixHeaderClass.Blocks12[i].unknownBytes = sourceFixHeaderClass.Blocks12[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks13.Count; i++)
            {
                if (destFixHeaderClass.Blocks13.Count > i)
                {
                    destFixHeaderClass.Blocks13[i].unknownBytes = sourceFixHeaderClass.Blocks13[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks14.Count; i++)
            {
                if (destFixHeaderClass.Blocks14.Count > i)
                {
                    destFixHeaderClass.Blocks14[i].unknownBytes = sourceFixHeaderClass.Blocks14[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks15.Count; i++)
            {
                if (destFixHeaderClass.Blocks15.Count > i)
                {
                    destFixHeaderClass.Blocks15[i].unknownBytes = sourceFixHeaderClass.Blocks15[i].unknownBytes.ToList();
                }
            }
            for (int i = 0; i < sourceFixHeaderClass.Blocks16.Count; i++)
            {
                if (destFixHeaderClass.Blocks16.Count > i)
                {
                    destFixHeaderClass.Blocks16[i].unknownBytes = sourceFixHeaderClass.Blocks16[i].unknownBytes.ToList();
                }
            }
            // An empty source leaves the destination's default lists as they were. Otherwise they
            // are fully replaced, in source order.
            if (sourceFixHeaderClass.DefaultValueLists.Any())
            {
                destFixHeaderClass.DefaultValueLists.Clear();
                for (int i = 0; i < sourceFixHeaderClass.DefaultValueLists.Count(); i++)
                {
                    // Each inner list is wrapped in a new ObservableCollection, so the collections
                    // are not shared between headers. The DefaultClass items inside are the same
                    // object references.
                    destFixHeaderClass.DefaultValueLists.Add(new ObservableCollection<DefaultClass>(sourceFixHeaderClass.DefaultValueLists.ElementAt(i).ToList()));
                }
            }
        }
    }
}
