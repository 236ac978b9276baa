using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SYLELIA;
using SYLELIA.System4000;

namespace Singletons
{
    class HeaderPatcher
    {
        public static event CreateEvents.UpdateInfoBoxEventHandler UpdateInfoBox;
        private static HeaderPatcher instance = null;
        private HeaderPatcher()
        {
        }
        public static HeaderPatcher GetInstance()
        {
            if (instance == null) instance = new HeaderPatcher();
            return instance;
        }
        /// <summary>
        /// Fields are read strictly in stream order, so reordering any read shifts every later
        /// value. DataFields is cleared first so reusing a header object does not append to old
        /// descriptors.
        /// </summary>
        public static void ApplyHeaderFix(EndianBinaryReader myReader, FixHeaderClass fxh)
        {
            fxh.DataFields.Clear();
            fxh.Ident = myReader.ReadInt32();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = IntConstants.Get(81632); i < IntConstants.Get(81640); i += IntConstants.Get(81636))
            {
                sb.Append(Convert.ToChar(myReader.ReadByte()));
            }
            fxh.Desc0 = sb.ToString();
            fxh.EstLen = myReader.ReadByte();
            fxh.DateTime = myReader.ReadByte();
            fxh.FieldNum = myReader.ReadByte();
            fxh.RecCnt = myReader.ReadByte();
            fxh.FieldSize = myReader.ReadByte();
            fxh.FieldDefSize = myReader.ReadByte();
            fxh.TagSize = myReader.ReadByte();
            int totLen = IntConstants.Get(81644);
            // RecLen is not read here and must already be set. If it is at or below the starting
            // length, no descriptors are read and the trailing bytes follow at once.
            while (totLen < fxh.RecLen)
            {
                DataFieldClass eh = new DataFieldClass();
                eh.Ident = myReader.ReadUInt16();
                // Name stays null when no table entry matches; when several match, the last one
                // wins.
                KeyValuePair<char, string>[] sl = EXCELERStructs.common.structuresList.Where(kvp => kvp.Key == eh.Ident).ToArray();
                foreach (var v in sl) eh.Name = v.Value;
                eh.FieldNum = myReader.ReadUInt16();
                eh.Len = myReader.ReadUInt32();
                eh.Adr = myReader.ReadUInt32();
                fxh.DataFields.Add(eh);
                totLen += IntConstants.Get(81648);
            }
            fxh.TagDefSize = myReader.ReadByte();
            fxh.RecSize = myReader.ReadByte();
            fxh.Version = myReader.ReadByte();
            fxh.TaNormLen = myReader.ReadByte();
        }
        public void WriteFooter()
        {
            // The casts keep only the low byte of each preset value.
            FixHeaderRegistry.GetInstance().Headers[IntConstants.Get(81652)].EstLen = (byte)IntConstants.Get(81656);
            FixHeaderRegistry.GetInstance().Headers[IntConstants.Get(81660)].DateTime = (byte)IntConstants.Get(81664);
            FixHeaderRegistry.GetInstance().Headers[IntConstants.Get(81668)].FieldNum = (byte)IntConstants.Get(81672);
            FixHeaderRegistry.GetInstance().Headers[IntConstants.Get(81676)].RecCnt = (byte)IntConstants.Get(81680);
        }
    }
}
