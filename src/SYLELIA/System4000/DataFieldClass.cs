/*
 * Describes one table listed in a configuration header: its ident, record count, one record's
 * length, its start offset, and a name looked up from the ident.
 */
using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    [Serializable]
    [Category("Header")]
    [ReadOnly(true)]
    public class DataFieldClass
    {
        public DataFieldClass()
        {
        }

        [Category("Header")]
        public ushort Ident { get; set; }

        [Category("Header")]
        public ushort FieldNum { get; set; }

        [Category("Header")]
        public uint Len { get; set; }

        /// <summary>
        /// Offset from the image's start; record i begins at Adr + i * Len.
        /// </summary>
        [Category("Header")]
        public uint Adr { get; set; }

        [Category("Strukturname")]
        public string Name { get; set; }
    }
}
