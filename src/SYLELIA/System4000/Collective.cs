/*
 * Declares this namespace's record contract and its control-condition codes. A record exports and
 * imports itself through the endian writer and reader, carries a field number and an instance
 * number, and keeps bytes it could not assign to fields. Two default members expose the field
 * number and those bytes as properties.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Windows.Controls;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Security.Cryptography;
using SYLELIA;
using SYLELIA.CommandLineParser;
using SYLELIA.SyleliaUtils;
using Newtonsoft.Json.Linq;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Unlike the MelreTia interface of the same name, GetIdent here returns a ushort, so the two
    /// are not interchangeable.
    /// </summary>
    public interface Collective : KDFExport, KDFImport
    {
        /// <summary>
        /// The FieldNum property below has no storage of its own and calls this method, so both
        /// report the same value.
        /// </summary>
        ushort GetFieldNum();
        void SetFieldNum(ushort fieldNum);
        int GetLenght();
        ushort GetIdent();
        /// <summary>
        /// Returns nothing, so its signature offers only the writer and converter it is given as a
        /// channel for output.
        /// </summary>
        void GetCheckSum(EndianBinaryWriter binaryWriter, EndianBitConverter _endian);

        void SetInternNumberOfInstance(int i);
        int GetInternNumberOfInstance();


        // Gespeicherte Bytes damit diese nachher wieder gesichert werden können.
        // Hier sind alle Datenbytes drinn die Elementefelder nicht zugeordnet werden können.
        // Somit bleiben alle unbekannte Elemente vorhanden und werden wiede rzurück geschrieben.
        List<byte> GetUnknownBytes();
        void SetUnknownBytes(List<byte> elementBytes);

        /// <summary>
        /// The field number and the kept bytes as FixHeaderClass reaches them through this
        /// interface; a table's new records are padded to the same byte count as its filled ones.
        /// </summary>
        ushort FieldNum { get { return GetFieldNum(); } }
        /// <summary>
        /// A default interface member is reachable only through a Collective-typed reference. Its
        /// setter hands the list straight to SetUnknownBytes, so that method's handling of the list
        /// applies here.
        /// </summary>
        List<byte> Bytes { get { return GetUnknownBytes(); } set { SetUnknownBytes(value); } }
    }

    /// <summary>
    /// Codes run without gaps from 0 to 33, plus 255. Each DisplayString key matches its member
    /// name exactly, umlauts included.
    /// </summary>
    public enum ControlConditionEnum : byte
    {
        /// <summary>
        /// Browsable(false) marks NONE as not browsable.
        /// </summary>
        [DisplayString("NONE")]
        [Browsable(false)]
        NONE = 0,

        [DisplayString("Feuer_Gruppe_oder_Melder")]
        Feuer_Gruppe_oder_Melder = 1,

        [DisplayString("Voralarm_Gruppe_oder_Melder")]
        Voralarm_Gruppe_oder_Melder = 2,

        [DisplayString("TAL_Gruppe_oder_Melder")]
        TAL_Gruppe_oder_Melder = 3,

        [DisplayString("Störung_Gruppe_oder_Melder")]
        Störung_Gruppe_oder_Melder = 4,

        [DisplayString("Störung_Steuergruppe")]
        Störung_Steuergruppe = 5,

        [DisplayString("Akkustörung")]
        Akkustörung = 6,

        [DisplayString("Netzstörung")]
        Netzstörung = 7,

        [DisplayString("Netzstörung_Esser")]
        Netzstörung_Esser = 8,

        [DisplayString("Erdschluss")]
        Erdschluss = 9,

        [DisplayString("Störung_ÜE")]
        Störung_ÜE = 10,

        [DisplayString("Störung_Akustik")]
        Störung_Akustik = 11,

        [DisplayString("Störung_Brandschutzeinrichtung")]
        Störung_Brandschutzeinrichtung = 12,

        [DisplayString("Störung_Zentrale")]
        Störung_Zentrale = 13,

        [DisplayString("Störung_CPU_Nr")]
        Störung_CPU_Nr = 14,

        [DisplayString("Absch_Gruppe_oder_Melder")]
        Absch_Gruppe_oder_Melder = 15,

        [DisplayString("Abschaltung_Steuergruppe")]
        Abschaltung_Steuergruppe = 16,

        [DisplayString("Abschaltung_UE")]
        Abschaltung_UE = 17,

        [DisplayString("Abschaltung_Akustik")]
        Abschaltung_Akustik = 18,

        [DisplayString("Absch_Brandschutzeinrichtung")]
        Absch_Brandschutzeinrichtung = 19,

        [DisplayString("Rev_aktiv_Absch_Brandfallstr")]
        Rev_aktiv_Absch_Brandfallstr = 20,

        [DisplayString("ÜE_ausgelöst")]
        ÜE_ausgelöst = 21,

        [DisplayString("Brandschutzein_ausgelößt")]
        Brandschutzein_ausgelößt = 22,

        [DisplayString("Tagbetrieb_aktiv")]
        Tagbetrieb_aktiv = 23,

        [DisplayString("Verzögerung_läuft")]
        Verzögerung_läuft = 24,

        [DisplayString("Erkundung_läuft")]
        Erkundung_läuft = 25,

        [DisplayString("TestMode_Gruppe_oder_Melder")]
        TestMode_Gruppe_oder_Melder = 26,

        /// <summary>
        /// Codes 27 to 29 share the WELVIREL4000 prefix.
        /// </summary>
        [DisplayString("WELVIREL4000_Eingang")]
        WELVIREL4000_Eingang = 27,

        [DisplayString("WELVIREL4000_Verknüpfungsausgabe")]
        WELVIREL4000_Verknüpfungsausgabe = 28,

        [DisplayString("WELVIREL4000_Interruptelement")]
        WELVIREL4000_Interruptelement = 29,

        [DisplayString("Kommunikationsstörung_System4000")]
        Kommunikationsstörung_System4000 = 30,

        [DisplayString("Ringstörung_System4000")]
        Ringstörung_System4000 = 31,

        [DisplayString("Alarmgeber_stumm")]
        Alarmgeber_stumm = 32,

        [DisplayString("Revisionsfeuer_Gruppe_oder_Melder")]
        Revisionsfeuer_Gruppe_oder_Melder = 33,

        /// <summary>
        /// Byte.MaxValue is the top of the underlying type, which leaves 34 to 254 unnamed. Like
        /// NONE, this member is not browsable.
        /// </summary>
        [DisplayString("ControlConditionEnum_MaxValue")]
        [Browsable(false)]
        ControlConditionEnum_MaxValue = Byte.MaxValue
    }
}
