/*
 * Builds a list of ConnectEntry objects by walking fixHeader.TKDIMTConnectEntryList in order. A
 * start record with a new iSrc opens an entry, and its flags are decoded from the bits of
 * iConnInfo. The Logic and Out records that follow attach inputs, interrupt details and outputs to
 * the most recently opened entry. Input and output records are found by using iConnInfo minus
 * User1 as an index into TKDIMTInList or TKDIMTOutList. The finished list goes through
 * TranslateTable before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SYLELIA.System4000;
using System4000;

namespace Controls
{
    public partial class LogicTable : UserControl
    {
        /// <summary>
        /// Depends on record order: every Logic or Out record is attached to whichever entry was
        /// opened last, so it must come after its own start record.
        /// </summary>
        public List<ConnectEntry> GenerateConnectEntrysFromKDF()
        {
            List<ConnectEntry> connectEntries = new List<ConnectEntry>();
            // Holds the iSrc of the last record that opened an entry. A later start record with
            // the same iSrc opens nothing, so its Logic and Out records join the existing entry.
            int iLast = 0;
            // Index of the entry currently receiving inputs and outputs; it is reset to Count - 1
            // each time an entry is added.
            int iCount = 5;
            foreach (TKDIMTConnectEntry connectEntry in fixHeader.TKDIMTConnectEntryList)
            {
                // Both conditions are needed: only start records open entries, and only when their
                // source differs from the previous opener.
                if (((connectEntry.iSrc != iLast) && (connectEntry.LogicConnect == TKDIMTConnectEntry.LogicConnect_e.LogicConnectStart)))
                {
                    connectEntries.Add(new ConnectEntry());
                    iCount = connectEntries.Count - 1;

                    // The checks form an else-if chain, so Takt takes priority. If iConnInfo has
                    // both the Takt and UTakt bits, the entry becomes Takt; with neither bit,
                    // LogicConnect keeps its default.
                    if ((connectEntry.iConnInfo & (byte)TKDIMTConnectEntry.ConnInfoEnum.Takt) == (byte)TKDIMTConnectEntry.ConnInfoEnum.Takt)
                    {
                        connectEntries[iCount].LogicConnect = ConnectEntry.LogicConnect_e.Takt;
                    }
                    else if ((connectEntry.iConnInfo & (byte)TKDIMTConnectEntry.ConnInfoEnum.UTakt) == (byte)TKDIMTConnectEntry.ConnInfoEnum.UTakt)
                    {
                        connectEntries[iCount].LogicConnect = ConnectEntry.LogicConnect_e.UTakt;
                    }

                    // The chain gives priority Alarm, then VorAlarm, then Störung, so at most one
                    // output function is set even when several bits are present.
                    if ((connectEntry.iConnInfo & (byte)TKDIMTConnectEntry.ConnInfoEnum.TAlarm) == (byte)TKDIMTConnectEntry.ConnInfoEnum.TAlarm)
                    {
                        connectEntries[iCount].OutputFunction = ConnectEntry.OutputFunction_e.Alarm;
                    }
                    else if ((connectEntry.iConnInfo & (byte)TKDIMTConnectEntry.ConnInfoEnum.TVoralarm) == (byte)TKDIMTConnectEntry.ConnInfoEnum.TVoralarm)
                    {
                        connectEntries[iCount].OutputFunction = ConnectEntry.OutputFunction_e.VorAlarm;
                    }
                    else if ((connectEntry.iConnInfo & (byte)TKDIMTConnectEntry.ConnInfoEnum.TStoerung) == (byte)TKDIMTConnectEntry.ConnInfoEnum.TStoerung)
                    {
                        connectEntries[iCount].OutputFunction = ConnectEntry.OutputFunction_e.Störung;
                    }

                    // STk is checked first, so a record carrying both selection bits is treated as
                    // SelectionTK.
                    if ((connectEntry.iConnInfo & (byte)TKDIMTConnectEntry.ConnInfoEnum.STk) == (byte)TKDIMTConnectEntry.ConnInfoEnum.STk)
                    {
                        connectEntries[iCount].SelectionType = ConnectEntry.SelectionType_e.SelectionTK;
                    }
                    else if ((connectEntry.iConnInfo & (byte)TKDIMTConnectEntry.ConnInfoEnum.SLb) == (byte)TKDIMTConnectEntry.ConnInfoEnum.SLb)
                    {
                        connectEntries[iCount].SelectionType = ConnectEntry.SelectionType_e.SelectionLB;
                    }

                    // These two flags are independent of the chains above and are set whenever
                    // their bit is present.
                    if ((connectEntry.iConnInfo & (byte)TKDIMTConnectEntry.ConnInfoEnum.New) == (byte)TKDIMTConnectEntry.ConnInfoEnum.New)
                    {
                        connectEntries[iCount].Edge = true;
                    }

                    if ((connectEntry.iConnInfo & (byte)TKDIMTConnectEntry.ConnInfoEnum.Einbez_Zentr) == (byte)TKDIMTConnectEntry.ConnInfoEnum.Einbez_Zentr)
                    {
                        connectEntries[iCount].disableIfInterrupt = true;
                    }

                    // The writer keeps its pin flags in the object number; 32 is a negated input.
                    connectEntries[iCount].isInNeg = (connectEntry.ObjectNumber & 32) == 32;

                    // Recorded only when an entry is opened, so repeated start records with the
                    // same source keep feeding the same entry.
                    iLast = connectEntry.iSrc;
                }
                // A Logic record on an entry flagged firstConnect stores its raw iConnInfo as
                // iTypeIV instead of resolving an input record.
                if ((connectEntry.LogicConnect == TKDIMTConnectEntry.LogicConnect_e.Logic))
                {
                    if (connectEntries[iCount].firstConnect)
                    {
                        connectEntries[iCount].iTypeIV = connectEntry.iConnInfo;
                    }
                    else
                    {
                        TKDIMTIn tkDaten = new TKDIMTIn();
                        DataConverter.ByteArrayToStructure(tkDaten, fixHeader);
                        // The index is iConnInfo minus User1; for example, User1 + 2 selects the
                        // third input record. An index outside TKDIMTInList skips the record
                        // through continue, and no input is added.
                        if ((connectEntry.iConnInfo - (int)TKDIMTConnectEntry.LogicConnect_e.User1) >= fixHeader.TKDIMTInList.Count() || (connectEntry.iConnInfo - (int)TKDIMTConnectEntry.LogicConnect_e.User1) < 0)
                        {
                            continue;
                        }
                        tkDaten = fixHeader.TKDIMTInList[connectEntry.iConnInfo - (int)TKDIMTConnectEntry.LogicConnect_e.User1];
                        connectEntries[iCount].Inputs.Add(tkDaten);
                        // An interrupt input gets a fresh InterruptInfo from the first
                        // TKDIMTInterrupt with the same iMelder. Each interrupt input replaces the
                        // previous one, so the entry keeps the info of its last interrupt input.
                        // With no match, or a type other than K or L, the info keeps its defaults.
                        if (tkDaten.eTyp == TKDIMTIn.Typ_e.Interrupt)
                        {
                            TKDIMTInterrupt kDaten;
                            kDaten = fixHeader.TKDIMTInterruptList.Where(w => w.iMelder == tkDaten.iMelder).FirstOrDefault();
                            connectEntries[iCount].InterruptInfo = new InterruptInfo();
                            if (kDaten != null && kDaten.iTyp == TKDIMTInterrupt.Typ_e.K)
                            {
                                // For type K, the fields come from the bytes in the order bTyp1,
                                // bTyp3, bTyp2, bTyp4, not in sequence. A "-" value marks that
                                // field as ignored.
                                connectEntries[iCount].InterruptInfo.Gruppe = byteConverter.TByteToChar(kDaten.bTyp1);
                                if (connectEntries[iCount].InterruptInfo.Gruppe == "-") { connectEntries[iCount].InterruptInfo.ignoreGruppe = true; }
                                connectEntries[iCount].InterruptInfo.Zentrale = byteConverter.TByteToChar(kDaten.bTyp3);
                                if (connectEntries[iCount].InterruptInfo.Zentrale == "-") { connectEntries[iCount].InterruptInfo.ignoreZentrale = true; }
                                connectEntries[iCount].InterruptInfo.Bereich = byteConverter.TByteToChar(kDaten.bTyp2);
                                if (connectEntries[iCount].InterruptInfo.Bereich == "-") { connectEntries[iCount].InterruptInfo.ignoreBereich = true; }
                                connectEntries[iCount].InterruptInfo.Melder = byteConverter.TByteToChar(kDaten.bTyp4);
                                if (connectEntries[iCount].InterruptInfo.Melder == "-") { connectEntries[iCount].InterruptInfo.ignoreMelder = true; }
                                // The converted text goes through int.Parse, so text that is not
                                // numeric throws FormatException here. The legend is always
                                // ignored for type K.
                                connectEntries[iCount].InterruptInfo.eMelderCodeVal = (codesEnumWELVIREL)int.Parse(byteConverter.TByteToChar(kDaten.bTyp5));
                                if (connectEntries[iCount].InterruptInfo.eMelderCodeVal == (codesEnumWELVIREL)32512) { connectEntries[iCount].InterruptInfo.ignoreMelderCode = true; }
                                connectEntries[iCount].InterruptInfo.ignoreLegende = true;
                            }
                            else if (kDaten != null && kDaten.iTyp == TKDIMTInterrupt.Typ_e.L)
                            {
                                // Type L turns on every ignore flag and keeps only the legend
                                // text, taken from bTyp2.
                                connectEntries[iCount].InterruptInfo.ignoreGruppe = true;
                                connectEntries[iCount].InterruptInfo.ignoreZentrale = true;
                                connectEntries[iCount].InterruptInfo.ignoreBereich = true;
                                connectEntries[iCount].InterruptInfo.ignoreMelder = true;
                                connectEntries[iCount].InterruptInfo.ignoreMelderCode = true;
                                connectEntries[iCount].InterruptInfo.ignoreLegende = true;
                                connectEntries[iCount].InterruptInfo.Legende = byteConverter.TByteToChar(kDaten.bTyp2);
                            }
                        }
                    }
                }
                if (connectEntry.LogicConnect == TKDIMTConnectEntry.LogicConnect_e.Out)
                {
                    // The value built here is replaced by the list lookup below whenever the index
                    // is in range.
                    TKDIMTOut tkDaten = new TKDIMTOut();
                    DataConverter.ByteArrayToStructure(tkDaten, fixHeader);
                    TKDIMTOut kdatD;
                    kdatD = tkDaten;
                    // Out records use the same User1 offset as inputs; values outside Outs are
                    // skipped rather than allowed to throw.
                    if ((connectEntry.iConnInfo - (int)TKDIMTConnectEntry.LogicConnect_e.User1) >= fixHeader.TKDIMTOutList.Count() || (connectEntry.iConnInfo - (int)TKDIMTConnectEntry.LogicConnect_e.User1) < 0)
                    {
                        continue;
                    }
                    // Uses the same User1 offset as inputs, for example User1 + 0 is the first
                    // output record; it is appended to the entry opened last.
                    kdatD = fixHeader.TKDIMTOutList[connectEntry.iConnInfo - (int)TKDIMTConnectEntry.LogicConnect_e.User1];
                    connectEntries[iCount].Outputs.Add(kdatD);
                }
            }

            // The whole list is passed to TranslateTable after every record has been processed and
            // before it is returned.
            TranslateTable(connectEntries);

            bool isAllNull = connectEntries.All(item => item == null);

            return connectEntries;
        }
    }
}
