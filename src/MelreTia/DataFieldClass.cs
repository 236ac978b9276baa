/*
 * Holds one entry of a binary header's field table (identifier, field number, length, address,
 * display name), marked read-only for property-grid display.
 */
using System;
using System.Xml.Serialization;

namespace MelreTia
{
    [System.Serializable]
    [System.ComponentModel.Category("Header")]
    [System.ComponentModel.ReadOnly(true)]
    public class DataFieldClass
    {
        public DataFieldClass() { }

        [System.ComponentModel.Category("Header")]
        public char Ident { get; set; }

        [System.ComponentModel.Category("Header")]
        public UInt16 FieldNum { get; set; }

        [System.ComponentModel.Category("Header")]
        public UInt16 Len { get; set; }

        [System.ComponentModel.Category("Header")]
        public UInt32 Adr { get; set; }

        /// <summary>
        /// In ExportHeader this comes from a lookup on Ident rather than from the stream.
        /// </summary>
        [System.ComponentModel.Category("Strukturname")]
        public string Name { get; set; }
    }
}
