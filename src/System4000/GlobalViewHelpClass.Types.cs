using System.Runtime.InteropServices;

namespace System4000
{
    public partial class GlobalViewHelpClass
    {
        /// <summary>
        /// Weg zu einem Gerät, das nur über ein anderes Gerät (Router) erreicht wird: ist er aktiv,
        /// geht jeder Auftrag an die Adresse des Routers.
        /// </summary>
        public class RoutingInfo
        {
            /// <summary>
            /// True, wenn das Gerät über TargetItem angesprochen wird
            /// </summary>
            public bool IsActive { get; set; }

            /// <summary>
            /// Gerät, über das geroutet wird
            /// </summary>
            public GlobalViewItem TargetItem { get; set; }

            /// <summary>
            /// Hinweis zum Routing, der dem Anwender gezeigt wird
            /// </summary>
            public string Message { get; set; }

            public bool HasMessage
            {
                get { return !string.IsNullOrEmpty(Message); }
            }

            public bool HasRouter => IsActive;

            public GlobalViewItem RouterItem => TargetItem;

            /// <summary>
            /// Adresse, an die ein gerouteter Auftrag geht (die des Routers)
            /// </summary>
            public byte Routing => TargetItem.DevAdr;

            /// <summary>
            /// Name des Anwenders, der das Gerät über diesen Weg konfiguriert (Windows-Anmeldung)
            /// </summary>
            public string UserName => System.Environment.UserName;
        }

        /// <summary>
        /// Applikationsspezifischer Teil der Geräteinformation
        /// </summary>
        public class T_AppSpecific
        {
            /// <summary>
            /// Protokollkennung des Gerätes; ab Offset 0x17 steht der Herstellername (4 Zeichen ISO-8859-1)
            /// </summary>
            public byte[] Protokollkennung { get; set; }

            /// <summary>
            /// CRC16 der KDF im Gerät
            /// </summary>
            public ushort KDF_CRC16 { get; set; }
        }

        /// <summary>
        /// Antwort von SysCmd_GetSerial: Gerätetyp und Seriennummer eines Gerätes auf der Leitung
        /// </summary>
        public struct SCMD_GETSERIAL
        {
            public ushort Gerätetyp;

            public byte[] Seriennummer;
        }

        /// <summary>
        /// Antwort von MstCmd_GetSerial_SIO: Gerätetyp und Seriennummer eines Gerätes hinter dem Master
        /// </summary>
        public struct MCMD_GETSERIAL
        {
            public ushort Gerätetyp;

            public byte[] Seriennummer;
        }

        /// <summary>
        /// Kopf einer QUAVIDEX-Datei (seit Vx6a): 21 Zweibyte-Werte, der letzte davon die Anzahl
        /// der Datenfelder, danach die Tabelle der 19 Datenfelder zu je 8 Byte (194 Byte).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct QUAVIDEXHeader
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public ushort[] Info;

            public ushort FieldNum;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 19)]
            public QUAVIDEXDataField[] df;
        }

        /// <summary>
        /// Eintrag der Datenfeld-Tabelle: FieldNum Einträge zu je Len Byte ab Adr
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct QUAVIDEXDataField
        {
            public ushort Ident;

            public ushort FieldNum;

            public ushort Len;

            public ushort Adr;
        }
    }
}
