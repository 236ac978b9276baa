using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static System4000.TextToKDF;

namespace System4000
{
    /// <summary>
    /// hilft bei der Interpretation von GlobalView-Daten
    /// </summary>
    public partial class GlobalViewHelpClass
    {
        /// <summary>
        /// Liste der Hersteller mit ihren Protokollen.
        /// </summary>
        public static Dictionary<VarianteProvider, List<ProtocolProvider>> GetHerstellerList()
        {
            return ManufacturerMap;
        }

        /// <summary>
        /// Fabrikat Name des Gerätes
        /// </summary>
        /// <returns>Herstellername</returns>
        public static string GetHersteller(
            GlobalViewHelpClass.T_AppSpecific _pointerListSpecific)
        {
            try
            {
                Encoding isoEncoding = System.Text.Encoding.GetEncoding("iso-8859-1");
                // ISO-8859-1 turns each byte into exactly one character. So this reads the 4 bytes
                // at offsets 23 to 26 (0x17 is 23) and trims trailing spaces from the name.
                String herstellerName = isoEncoding.GetString(
                    _pointerListSpecific.Protokollkennung,
                    0x17, 4)
                    .TrimEnd();

                if (string.IsNullOrEmpty(herstellerName))
                {
                    herstellerName = "";
                }
                return herstellerName;
            }
            catch (Exception)
            {
                return "";
            }
        }

        private int sysTextLength;

        public int SysTextLenght
        {
            get
            {
                return sysTextLength;
            }
            set
            {
                sysTextLength = value;
            }
        }

        private static List<SysTextClass> sysTextItems;

        /// <summary>
        /// Liste Text von der SYS und STEM Linker aufgelöst werden sollen.
        /// </summary>
        public static List<SysTextClass> SysTextList
        {
            get
            {
                return sysTextItems;
            }
            set
            {
                sysTextItems = value;
            }
        }

        private void InitializeLookups()
        {
            // These statics are shared by all instances. Any instance that calls this replaces the
            // map and the list for everyone.
            GlobalViewHelpClass.ManufacturerMap = new Dictionary<VarianteProvider, List<ProtocolProvider>>();
            GlobalViewHelpClass.sysTextItems = new List<SysTextClass>();
        }


        /// <summary>
        /// Manufacturers (variants) with their protocols; GetHerstellerList hands it out.
        /// </summary>
        private static Dictionary<VarianteProvider, List<ProtocolProvider>> ManufacturerMap = new Dictionary<VarianteProvider, List<ProtocolProvider>>();
    }
}
