/*
 * Computes how many bytes a KDF block spans from its compressed header bytes, and copies unknown
 * bytes and pick ID lists from one parsed header into another. GetKDFLength parses into the
 * instance returned by DefaultValClass.getInstance and returns false on any exception.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using SYLELIA;

namespace CALROVAN
{
    public class KDFHelpClass
    {
        /// <summary>
        /// The length is the end offset of the entry with the highest UpId: UpId plus Length times
        /// Count. For example, UpId 100, Length 4 and Count 3 give 112. With no entries it returns
        /// true and a length of 0.
        /// </summary>
        public static bool GetKDFLength(byte[] _headerData, out uint _kdfLength)
        {
            _kdfLength = 0;

            try
            {
                MemoryStream decompressedData = new ZLIB.ZlibStream_klauss(_headerData, true);

                EndianBinaryReader ebr = new EndianBinaryReader(EndianBitConverter.Little, decompressedData, true);

                FixHeaderClass fhc = DefaultValClass.getInstance();

                FileHelpClass.ReadHeaderKDF(ebr, fhc);

                SortedList<uint, DataFieldClass> KdfEntries = FileHelpClass.getEntryDataOfFixedHeaderClass();

                // Extra data fields are merged only when PickCnt exceeds 28, and only those with
                // UpId 0 or a Length above 2.
                if (fhc.PickCnt > 28)
                {
                    var dataFieldsKDF = fhc.DataFields.Where(x => x.UpId == 0 || x.Length > 2);

                    foreach (var item in dataFieldsKDF)
                    {
                        // SortedList.Add throws on a duplicate UpId, and the catch turns that into
                        // a false return.
                        KdfEntries.Add(item.UpId, item);
                    }
                }

                if (KdfEntries.Count > 0)
                {
                    // SortedList keeps its keys ascending, so the last element holds the highest
                    // UpId.
                    _kdfLength = (uint)KdfEntries.ElementAt(KdfEntries.Count - 1).Value.UpId + ((uint)KdfEntries.ElementAt(KdfEntries.Count - 1).Value.Length * (uint)KdfEntries.ElementAt(KdfEntries.Count - 1).Value.Count);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies by index only up to the shorter list of each pair, so extra destination entries
        /// keep their own bytes.
        /// </summary>
        public static void ImportUnknownDataToKDF(FixHeaderClass sourceFixHeaderClass, FixHeaderClass destFixHeaderClass)
        {
            for (int i = 0; i < sourceFixHeaderClass.counterUpID0.Count; i += 1)
            {
                if (destFixHeaderClass.counterUpID0.Count > i)
                {
                    // ToList gives the destination a separate list.
                    destFixHeaderClass.counterUpID0[i].unknownBytes = sourceFixHeaderClass.counterUpID0[i].unknownBytes.ToList();
                }

            }
            for (int i = 0; i < sourceFixHeaderClass.counterUpID8.Count; i += 1)
            {
                if (destFixHeaderClass.counterUpID8.Count > i)
                {
                    destFixHeaderClass.counterUpID8[i].unknownBytes = sourceFixHeaderClass.counterUpID8[i].unknownBytes.ToList();
                }

            }
            for (int i = 0; i < sourceFixHeaderClass.counterUpID10.Count; i += 1)
            {
                if (destFixHeaderClass.counterUpID10.Count > i)
                {
                    destFixHeaderClass.counterUpID10[i].unknownBytes = sourceFixHeaderClass.counterUpID10[i].unknownBytes.ToList();
                }

            }
            // An empty source leaves the destination's pick ID lists as they are; otherwise they
            // are replaced.
            if (sourceFixHeaderClass.PickUpIDs.Any())
            {
                destFixHeaderClass.PickUpIDs.Clear();
                for (int i = 0; i < sourceFixHeaderClass.PickUpIDs.Count; i += 1)
                {
                    destFixHeaderClass.PickUpIDs.Add(new ObservableCollection<DefaultClass>(sourceFixHeaderClass.PickUpIDs[i].ToList()));
                }
            }

        }


    }
}
