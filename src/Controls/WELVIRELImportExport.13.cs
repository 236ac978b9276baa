#define M
using SYLELIA.System4000;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using XmlException = System.Xml.XmlException;

#pragma warning disable

namespace Controls
{
    public partial class WELVIRELImportExport
    {
        public class CFGEvent
        {
            public string ParamText1;
            public string ParamText2;
            public string ParamText3;
            public string ParamText4;
            public string ParamText5;
            public string Legende;
            public int LED1Nr;
            public int LED1attribut;
            public int LED2Nr;
            public int LED2attribut;
            public int TextNr;

        }
        public ConnectEntry CopySingleEntry(ConnectEntry _Input, bool convert = true)
        {
            // The settings are copied; the inputs and outputs are handled one by one below.
            ConnectEntry _Output = new ConnectEntry();
            _Output.Table = _Input.Table;
            _Output.LogicConnect = _Input.LogicConnect;
            _Output.OutputFunction = _Input.OutputFunction;
            _Output.SelectionType = _Input.SelectionType;
            _Output.InterruptInfo = _Input.InterruptInfo;
            _Output.Code = _Input.Code;
            _Output.Typnummer = _Input.Typnummer;
            _Output.Edge = _Input.Edge;
            _Output.disableIfInterrupt = _Input.disableIfInterrupt;
            _Output.isInNeg = _Input.isInNeg;
            _Output.IsDisabled = _Input.IsDisabled;
            _Output.IsLocked = _Input.IsLocked;

            foreach (var elem in _Input.Inputs) { 

               // Each input entry is cast to TKDIMTIn.
               SYLELIA.System4000.TKDIMTIn inp = (SYLELIA.System4000.TKDIMTIn)elem;
                // With convert set, the entry is rebuilt through the current view's data;
                // otherwise the same object is added, so both entries share it.
                if (convert) 
                        _Output.Inputs.Add(m_globalviewitem.m_data.GetInputFromStringIn(inp,"",true));
                else
                    _Output.Inputs.Add(inp);
            };

            foreach (var elem in _Input.Outputs) 
            {
                // Each entry is cast to TKDIMTOut; another element type throws
                // InvalidCastException.
                SYLELIA.System4000.TKDIMTOut _out = (SYLELIA.System4000.TKDIMTOut)elem;
                if(convert)
                    _Output.Outputs.Add(m_globalviewitem.m_data.GetInputFromStringOut(_out,true));
                else
                    _Output.Outputs.Add(_out);
            };

            return _Output;
        }
        /// <summary>
        /// Round-trips through BinaryFormatter, so every type in the object graph must be marked
        /// serializable or Serialize throws.
        /// </summary>
        public static T DeepClone<T>(T obj)
        {
            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, obj);
                // The stream is rewound after writing, or Deserialize would start at the end and
                // fail.
                ms.Position = 0;

                return (T)formatter.Deserialize(ms);
            }
        }
        private void ValidateInputElements()
        {
            // Only inputs flagged as variable are taken from the WELVIREL input list.
            var lout = m_globalviewitem.m_df.m_welvirel.TKDIMTIn.Where(x => x.m_isVariable).ToList();
            foreach (SYLELIA.System4000.TKDIMTIn lo in lout)
            {
                bool bb = m_globalviewitem.m_df.m_welvirel.TKDIMTIn.Contains(lo);
            }
            // Only input elements not flagged as variable are taken from the element list.
            var laa = m_globalviewitem.m_df.elementList.OfType<InputElement>().Where(x => !x.m_isVariable).ToList();
            foreach (InputElement la in laa)
            {
                bool bb = m_globalviewitem.m_df.elementList.Contains(la);
            }
        }
    }
}
