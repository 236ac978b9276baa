/*
 * Parses a binary header from a reader into a FixHeaderClass in three stages: the fixed fields,
 * then a table of field entries until the declared header length is covered, then a terminator
 * byte. Each entry's name comes from the shared StructureStore lookup, keyed by its identifier
 * character. The class is a lazily created singleton.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MelreTia;

namespace Singletons {
    internal class CodeHandleHolder {
        public static event SYLELIA.System4000.CreateEvents.UpdateInfoBoxEventHandler InfoBoxUpdated;

        static CodeHandleHolder instance;
        private CodeHandleHolder() { }

        public static CodeHandleHolder GetInstance()
        {
            if (instance == null) instance = new CodeHandleHolder();
            return instance;
        }

        /// <summary>
        /// Reads strictly in stream order, so the reader must already be at the start of the
        /// header. DataFieldList is cleared first so that a repeat call does not append to the old
        /// entries.
        /// </summary>
        public static void ExportHeader(SYLELIA.EndianBinaryReader g_MyEBR, MelreTia.FixHeaderClass Binary_Headerdata)
        {
            Binary_Headerdata.DataFieldList.Clear();
            Binary_Headerdata.HeaderLength = g_MyEBR.ReadInt32();

            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            for (int i = IntConstants.Get(12364); i < IntConstants.Get(12372); i += IntConstants.Get(12368))
            {
                stb.Append(Convert.ToChar(g_MyEBR.ReadByte()));
            }
            Binary_Headerdata.Name = stb.ToString();
            Binary_Headerdata.Version = g_MyEBR.ReadByte();

            Binary_Headerdata.SubVersion = g_MyEBR.ReadByte();

            Binary_Headerdata.Format = g_MyEBR.ReadByte();

            Binary_Headerdata.Flags = g_MyEBR.ReadByte();

            int num = IntConstants.Get(12376);
            while (num < Binary_Headerdata.HeaderLength)
            {
                var DATAFIELD1 = new DataFieldClass();
                DATAFIELD1.Ident = (char)g_MyEBR.ReadByte();
                // If no identifier matches, Name stays null; if several match, the last one wins.
                var sec = StructureStore.GetInstance().structuresList.Where(x => x.Key == DATAFIELD1.Ident);

                foreach (KeyValuePair<char, string> element in sec)
                {
                    DATAFIELD1.Name = element.Value;
                }

                DATAFIELD1.FieldNum = g_MyEBR.ReadUInt16();
                DATAFIELD1.Len = g_MyEBR.ReadUInt16();
                DATAFIELD1.Adr = g_MyEBR.ReadUInt32();
                Binary_Headerdata.DataFieldList.Add(DATAFIELD1);
                // Each entry reads 9 bytes (1+2+2+4), while the counter advances by a constant per
                // entry until it reaches HeaderLength.
                num += IntConstants.Get(12380);
            }
            Binary_Headerdata.Terminator = g_MyEBR.ReadByte();
        }

        private void SetHeaderVersions()
        {
            HeaderStore.GetInstance().HeaderList[IntConstants.Get(12384)].Version = (byte)IntConstants.Get(12388);
            HeaderStore.GetInstance().HeaderList[IntConstants.Get(12392)].SubVersion = (byte)IntConstants.Get(12396);
        }
    }
}
