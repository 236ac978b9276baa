/*
 * Turns merged connection entries into electrical connection records during import. PrepareEntries
 * merges, reorders and registers the entries with this control. ExecuteImport then inserts one
 * IELECTRIC per output item into lstConnect and empties the caller's batch lists. For mode 1 it
 * also needs a timer interrupt, which CreateInterruptMessage finds or registers in the shared
 * ivStore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYLELIA.System4000;
using Singletons;
using System4000;

namespace Controls
{
    public partial class WELVIRELImportExport
    {
        /// <summary>
        /// Tests bit n of v, e.g. v=5 (binary 101), n=2 gives true. C# masks int shift counts to
        /// five bits, so n=32 tests bit 0.
        /// </summary>
        private bool IsBitSet(int v, int n)
        {
            return (v & (1 << n)) != 0;
        }

        private List<ConnectEntry> PrepareEntries(List<ConnectEntry> welvirel)
        {
            // Merging comes before reordering, and BuildConnectionList sees only the reordered
            // result, which is also what the caller gets back.
            List<ConnectEntry> filteredList = MergeConnectEntries(welvirel);
            List<ConnectEntry> reorderedEntries = ReorderEntries(filteredList);
            this.BuildConnectionList(reorderedEntries);
            return reorderedEntries;
        }

        private void ExecuteImport(List<ConnectEntry> lstConnect, List<CFGEvent> lstCFG, int doi, List<TKDIMTIn> listWELVIREL, List<TKDIMTIn> cfgQUAVIDEXItems, List<TKDIMTOut> inputFunc, ref bool isProcessExport, int outputFunc)
        {
            ConnectEntry.OutputFunction_e outFunc;
            // Any doi value other than 0 to 3 inserts nothing and leaves every list untouched.
            switch (doi)
            {
                case 0:
                case 2:
                case 3:
                    {
                        foreach (TKDIMTOut item in inputFunc)
                        {
                            outFunc = GetOutputFunction(item);
                            // In these modes every inserted record shares the caller's
                            // cfgQUAVIDEXItems as its column definitions.
                            UPCModel.InsertiELECTRIC(lstConnect, new IELECTRIC(m_globalviewitem.Citect, item, cfgQUAVIDEXItems, null, 1, false, outFunc, false, 4, false, null));
                        }
                        // These lists belong to the caller, so clearing them here empties the
                        // caller's batch for the next round.
                        listWELVIREL.Clear();
                        cfgQUAVIDEXItems.Clear();
                        inputFunc.Clear();
                        break;
                    }
                case 1:
                    {
                        if (isProcessExport)
                        {
                            // The flag is passed by ref, so resetting it here stops a later call
                            // from building and inserting this batch a second time.
                            isProcessExport = false;
                            TKDIMTIn quavidex = CreateInterruptMessage(listWELVIREL);
                            InputElement citect = m_globalviewitem.Citect.BuildElement(quavidex.name, "", isNotMonitor: true);
                            List<TKDIMTIn> ComlumnDefine = new List<TKDIMTIn>();
                            // The single column definition comes from the interrupt, not from
                            // cfgQUAVIDEXItems, so all records in this mode point at that
                            // interrupt.
                            ComlumnDefine.Add(ivItem.InitDefCFG(citect));
                            foreach (TKDIMTOut item in inputFunc)
                            {
                                outFunc = GetOutputFunction(item);
                                UPCModel.InsertiELECTRIC(lstConnect, new IELECTRIC(m_globalviewitem.Citect, item, ComlumnDefine, null, 1, false, outFunc, false, 4, false, null));
                            }
                            ComlumnDefine.Clear();
                            cfgQUAVIDEXItems.Clear();
                            inputFunc.Clear();
                            listWELVIREL.Clear();
                        }
                        break;
                    }
            }
        }

        private TKDIMTIn CreateInterruptMessage(List<TKDIMTIn> listWELVIREL)
        {
            TKDIMTInterrupt interruption = new TKDIMTInterrupt();
            global::System4000.GlobalViewItem.InitInterrupt(interruption, eInterruptType.Timer);
            interruption.Name = ResourceStrings.Get(13512);
            interruption.InterruptParameter = ResourceStrings.Get(58162);
            int startRow = 1;
            int endRow = 1;
            // Searches kinds from 1 upward for the first one that still has a free address in
            // 1..1000. If kind 1 already uses addresses 1, 2 and 3, then startRow=1 and endRow=4.
            for (int i = 1; i < 1000500; i++)
            {
                List<int> usedAddresses = (from x in m_globalviewitem.ivStore.lstDefineWELVIREL
                                           where x.Kind == i
                                           select x.Address).ToList();
                // Except followed by FirstOrDefault gives 0 when all 1000 addresses of kind i are
                // taken, so the loop moves on to the next kind. If every kind is full, endRow ends
                // at 0 and startRow stays 1.
                endRow = Enumerable.Range(1, 1000).Except(usedAddresses).FirstOrDefault();
                if (endRow > 0)
                {
                    startRow = i;
                    break;
                }
            }
            interruption.RowsDeleted = startRow.ToString();
            interruption.RowsInserted = endRow.ToString();
            interruption.RowsUpdated = ResourceStrings.Get(56630);
            // listWELVIREL must hold at least one entry; its first and last names give the range that
            // identifies the interrupt.
            interruption.TimerProcessingTime = listWELVIREL[0].name;
            interruption.TimerProcessingTimeEnd = listWELVIREL[listWELVIREL.Count - 1].name;
            interruption.RowvStoreRunning = ResourceStrings.Get(56630);
            interruption.ReservedID = ResourceStrings.Get(56630);
            interruption.TimerActionTime = ResourceStrings.Get(56630);
            // An existing interrupt that covers the same first-to-last name range is reused, so
            // the same range is never registered twice.
            List<TKDIMTInterrupt> welviRel = (from p in m_globalviewitem.ivStore.lstDefineInterrupt
                                         where p.TimerProcessingTime == interruption.TimerProcessingTime && p.TimerProcessingTimeEnd == interruption.TimerProcessingTimeEnd
                                         select p).ToList();
            TKDIMTIn TKDIMTIn = new TKDIMTIn();
            if (welviRel.Count > 0)
            {
                // Returns the stored entry whose name matches the existing interrupt, or null if
                // no entry has that name. The interrupt built above is then discarded.
                TKDIMTIn = (from p in m_globalviewitem.ivStore.lstDefineWELVIREL
                            where p.name == welviRel[0].Name
                            select p).FirstOrDefault();
            }
            else
            {
                // Only a new range adds an interrupt to the shared store. The matching TKDIMTIn is
                // built here and returned, but it is not stored.
                m_globalviewitem.ivStore.lstDefineInterrupt.Add(interruption);
                TKDIMTIn = new TKDIMTIn();
                TKDIMTIn.Type = DeviceType.DEV_IMTINT;
                TKDIMTIn.Compil = codesEnumWELVIREL.Interrupt;
                TKDIMTIn.Interface = eInterface.eInterface_MaxValue;
                string[] obj = new string[5];
                obj[0] = ResourceStrings.Get(58165);
                obj[1] = TKDIMTInterrupt.toDec(interruption.TimerProcessingTime);
                obj[2] = ResourceStrings.Get(58218);
                obj[3] = TKDIMTInterrupt.toDec(interruption.TimerProcessingTimeEnd);
                obj[4] = ResourceStrings.Get(56677);
                TKDIMTIn.Description = string.Concat(obj);
                // endRow, the free address, goes into PATH_VAR_WELVIREL, and startRow, the kind,
                // goes into PATH_TYPE_WELVIREL. These match the values stored as RowsInserted and
                // RowsDeleted above.
                TKDIMTIn.PATH_VAR_WELVIREL = endRow.ToString();
                TKDIMTIn.PATH_TYPE_WELVIREL = startRow.ToString();
                byte b = m_globalviewitem.MVID;
                TKDIMTIn.PATH_CITECT_EXP_SIZE = b.ToString();
            }
            return TKDIMTIn;
        }
    }
}
