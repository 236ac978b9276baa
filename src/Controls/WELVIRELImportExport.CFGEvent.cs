/*
 * Holds event configuration values in CFGEvent and provides DeepClone, which copies an object by
 * serializing it to memory and reading it back.
 */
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
        /// <summary>
        /// The object's type must be serializable, or Serialize throws; the result is a separate
        /// copy of the whole object graph.
        /// </summary>
        public static T DeepClone<T>(T obj)
        {
            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, obj);
                // Serialize leaves the stream at its end, so the stream is rewound for Deserialize
                // to read the bytes just written.
                ms.Position = 0;

                return (T)formatter.Deserialize(ms);
            }
        }
    }
}
