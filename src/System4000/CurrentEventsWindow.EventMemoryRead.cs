using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using SOLRETEC;
using SYLELIA.System4000;
using FunctionLibrary = SYLELIA.SyleliaUtils.Utils;

namespace System4000
{
    public partial class CurrentEventsWindow
    {
        /// <summary>
        /// The view item whose event memory is read (EventMemoryWindow); without one the device
        /// attached to the PC (address 0) is read.
        /// </summary>
        private readonly GlobalViewItem m_Item;

        private byte DevAdr => m_Item?.DevAdr ?? 0;

        /// <summary>
        /// The router the item sits behind (GlobalViewHelpClass.GetRoutingInfo), as KDFWindow
        /// addresses it: with routing active every task goes to the router's address (SendDevAdr)
        /// and names the item's address as the routed one.
        /// </summary>
        private GlobalViewHelpClass.RoutingInfo m_routingInfo = new GlobalViewHelpClass.RoutingInfo();

        private byte SendDevAdr => m_routingInfo.IsActive ? m_routingInfo.TargetItem.DevAdr : DevAdr;

        /// <summary>
        /// The reads as they go out: direct, as given; behind a router, each one as KDFWindow's
        /// OnRecordSent routes a read: a ROUTING record to the router whose data carry the item's
        /// address and 32 in front of the four size bytes.
        /// </summary>
        private List<SOLRETEC_Record> Routed(List<SOLRETEC_Record> _reads)
        {
            if (!m_routingInfo.IsActive)
                return _reads;
            List<SOLRETEC_Record> routed = new List<SOLRETEC_Record>();
            foreach (SOLRETEC_Record read in _reads)
            {
                SOLRETEC_Record record = new SOLRETEC_Record();
                record.Address = read.Address;
                record.MemorySelector = read.MemorySelector;
                record.DeviceAddress = SendDevAdr;
                record.Type = SOLRETEC_RecordType.ROUTING;
                record.Data = new byte[] { DevAdr, 32 }.Concat(read.Data.Take(4)).ToArray();
                routed.Add(record);
            }
            return routed;
        }

        public CurrentEventsWindow(GlobalViewItem _item) : this()
        {
            m_Item = _item;
            m_routingInfo = GlobalViewHelpClass.GetRoutingInfo(_item);
            Title = Properties.Language.Einlesen_des_Ereignisspeichers_vom_ausgewähltem_Gerät + " - " + _item.DevName;
            // Opened to read the item's event memory, so the read starts with the window.
            Loaded += (sender, e) => CurrentEventsReadCommand.Execute(null, this);
        }

        /// <summary>
        /// Once every list is read, their events are handed on to the item, whose event memory
        /// window shows them.
        /// </summary>
        private void HandEventsToItem()
        {
            if (m_Item != null)
                m_Item.EventMemory = AmemListHead.SelectMany(head => head.AmemList).ToList();
        }

        /// <summary>
        /// Reads the event memory of the item's device (else the connected device): its pointer list gives the address of
        /// the device info (AMEM_INFO), the list heads follow it, then ReadAmem reads the events
        /// of each list.
        /// </summary>
        private void CurrentEventsReadCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            AmemListHead.Clear();
            _actAmemhead = 0;
            _IsFirstRead = true;
            ReadRecord.Type = SOLRETEC_RecordType.READ;
            ReadRecord.DeviceAddress = DevAdr;
            MainTabs.IsEnabled = false;
            AmemProgress.Visibility = Visibility.Visible;
            IBPTM.AddTask(new PointerListReader(SendDevAdr, AmemPointerListRead, false, DevAdr, m_routingInfo.IsActive, "ReadAmemInfo"));
        }

        private void AmemPointerListRead(object sender, EventArgs e)
        {
            SOLRETEC_Pointerlist pointerList = ((PointerListReader)sender).PointerList;
            if (pointerList == null)
            {
                this.EndOfReadAMEM(false);
                return;
            }
            DevInfoAdress = pointerList.StateMemAddress;
            ReadRecord.MemorySelector = pointerList.MemorySelectorStateMem;
            IBPTM.AddTask(new SOLRETECDataSender(SendDevAdr, 0, AmemInfoRead, "ReadAmemInfo", Routed(SOLRETEC_Commands.ReadCommand(DevAdr, ReadRecord.MemorySelector, (uint)Marshal.SizeOf(typeof(AMEM_INFO)), DevInfoAdress)),
                SOLRETECTask.OperationMode.Synchron, true, false, DevAdr, m_routingInfo.IsActive));
        }

        /// <summary>
        /// AMEM_INFO read: the HeadNumber list heads of HeadSize bytes stand right after it.
        /// </summary>
        private void AmemInfoRead(object sender, EventArgs e)
        {
            byte[] info = ((SOLRETECDataSender)sender).Response;
            if (info == null || info.Length < Marshal.SizeOf(typeof(AMEM_INFO)))
            {
                this.EndOfReadAMEM(false);
                return;
            }
            amemInfos = FunctionLibrary.buffer_to_struct<AMEM_INFO>(info);
            _MaxNumberEvents = (int)amemInfos.EventNumber;
            uint headsLength = amemInfos.HeadNumber * amemInfos.HeadSize;
            if (headsLength == 0)
            {
                this.EndOfReadAMEM(false);
                return;
            }
            IBPTM.AddTask(new SOLRETECDataSender(SendDevAdr, 0, AmemHeadsRead, "ReadAmemHeads", Routed(SOLRETEC_Commands.ReadCommand(DevAdr, ReadRecord.MemorySelector, headsLength, DevInfoAdress + (uint)Marshal.SizeOf(typeof(AMEM_INFO)))),
                SOLRETECTask.OperationMode.Synchron, true, false, DevAdr, m_routingInfo.IsActive));
        }

        /// <summary>
        /// One tab per list head (its level is its place among the heads), then the events.
        /// </summary>
        private void AmemHeadsRead(object sender, EventArgs e)
        {
            byte[] heads = ((SOLRETECDataSender)sender).Response;
            if (heads == null)
            {
                this.EndOfReadAMEM(false);
                return;
            }
            for (int i = 0; i < amemInfos.HeadNumber && (i + 1) * amemInfos.HeadSize <= heads.Length; i++)
            {
                AMEM_LISTHEAD_S head = FunctionLibrary.buffer_to_struct<AMEM_LISTHEAD_S>(heads, (int)(i * amemInfos.HeadSize));
                AMEM_LISTHEAD_CLASS headClass = new AMEM_LISTHEAD_CLASS(head, (Ebene)i);
                headClass.Header = ((Ebene)i).ToString();
                AmemListHead.Add(headClass);
            }
            _ByteAdressIndexEvents = 0;
            SkipEmptyHeads();
            ReadAmem(sender, e);
        }

        private void SkipEmptyHeads()
        {
            while (AmemListHead.Count > _actAmemhead && AmemListHead.ElementAt(_actAmemhead).AmemListHead.EventLists.Size == 0)
            {
                _actAmemhead++;
            }
        }

        /// <summary>
        /// One event read: it joins its list, then the next event of the list (Size events from
        /// HeadIdx, the index running round at EventNumber) or the next list is read.
        /// </summary>
        private void ReadAmemProz(object sender, EventArgs e)
        {
            SOLRETECDataSender reader = (SOLRETECDataSender)sender;
            byte[] amemEvent = reader.Response;
            if (amemEvent == null)
            {
                this.EndOfReadAMEM(false);
                return;
            }
            AMEM_LISTHEAD_CLASS head = AmemListHead.ElementAt(_actAmemhead);
            EventMemoryWindow.Event_tClass entry = new EventMemoryWindow.Event_tClass();
            entry.CaseID = _actEventIdx.ToString();
            entry.Event = BitConverter.ToString(amemEvent);
            head.AmemList.Add(entry);
            _ByteAdressIndexEvents += (uint)amemEvent.Length;
            _actEventIdx = amemInfos.EventNumber == 0 ? 0 : (_actEventIdx + 1) % amemInfos.EventNumber;
            if (head.AmemList.Count >= head.AmemListHead.EventLists.Size)
            {
                _actAmemhead++;
                _IsFirstRead = true;
                SkipEmptyHeads();
            }
            ReadAmem(sender, e);
        }
    }
}
