using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.ComponentModel;
using System4000.Logging;
using SYLELIA.SyleliaUtils;
using Sylelia;
using Singletons;

namespace SOLRETEC
{
    /// <summary>
    /// Encapsulates an SOLRETEC master instance (which is the major interface class).
    /// </summary>
    public partial class SOLRETEC_Master : IDisposable
    {
        #region Private
        // Framecodec
        private Stream m_SerialStream;
        private SOLRETEC_ChannelCodec m_codec;
        private SOLRETEC_RecordBuildResult m_CurrentResult;
        private SOLRETEC_Record m_CurrentReceivedRecord;

        // Internals
        private Clock Timer ;
        private BackgroundWorker agent;
        private AutoResetEvent m_finishedEvent;
        private bool m_currentTransmitTimeout;
        private int m_currentTransmitTryCount;
        private MasterState m_state;
        private int m_OperationTimeout,m_OperationMaxErrors,  m_OperationDelay;
        private int m_recordIterator;
        private ushort m_RepeatCount;
        private SOLRETEC_Operation m_currentOperation;
        private SubDeviceSlot m_SubDeviceState;
        private SOLRETEC_OperationFinishedEventHandler m_opFinishedHandler;
        private ProgressChangedEventHandler m_propressChanged;
        private SOLRETEC_MasterTransmissionEvent m_masterTransmissionEvent;
        private EventWaitHandle m_receiveEvent;
        private List<ushort> m_registerdRetransmitIDs;
        private bool m_retransmitOnFailAvailable;
        private bool m_requestWorking;
        private int m_CurrentOperationRecordType;
        private string m_currentOperationText;
        private bool m_Logging;

        // Event Params
        private class SubDeviceSlot
        {
            public bool Active { get; set; }

            public byte RoutinDeviceAddres { get; set; }
            public byte SubDeviceAddres { get; set; }
            public SOLRETEC_RecordType SubDeviceRecordType { get; set; }
            public byte[] SubDeviceData { get; set; }
        }
        private enum MasterState
        {
            Idle,
            Sending,
            AwaitingReply
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new SOLRETEC Master instance.
        /// </summary>
        /// <param name="_serialStream">The Stream which is used to communicate (mostly SerialPort).</param>
        /// <param name="_receiveEvent">The event, which signals data was received on the Stream.</param>
        public SOLRETEC_Master(Stream _serialStream, EventWaitHandle _receiveEvent)
        {
            m_CurrentOperationRecordType = IntConstants.Get(87244);
            m_retransmitOnFailAvailable = IntConstants.Get(87248) != 0;

            m_receiveEvent = _receiveEvent;
            m_SerialStream = _serialStream;

            // Clear SerialPort buffer... (only a stream that can seek knows what is left in it)
            while (m_SerialStream.CanSeek && m_SerialStream.Position < m_SerialStream.Length)
            {
                // The byte value is ignored; reading only advances past it.
                m_SerialStream.ReadByte();
            }

            // Initialize properties
            m_OperationTimeout = IntConstants.Get(87256);
            m_OperationMaxErrors = IntConstants.Get(87260);
            m_currentOperation = (SOLRETEC_Operation)IntConstants.Get(87264);

            ClockResetter.Reset(ref Timer);
            m_RepeatCount = (ushort)IntConstants.Get(87268);
            m_OperationDelay = IntConstants.Get(87272);
            m_currentTransmitTryCount = IntConstants.Get(87276);
            m_recordIterator = IntConstants.Get(87280);

            // Initialize SubDevice databinding structure
            m_SubDeviceState = new SubDeviceSlot();
            m_SubDeviceState.Active = IntConstants.Get(87284) != 0;

            m_finishedEvent = new AutoResetEvent(false);
            m_registerdRetransmitIDs = new List<ushort>();

            // The tasks find the master of the connected device here (GetSOLRETEC_Master).
            MasterHost.Master = this;
        }
        /// <summary>
        /// Initializes a new SOLRETEC Master instance.
        /// </summary>
        /// <param name="_serialStream">The Stream which is used to communicate (mostly SerialPort).</param>
        public SOLRETEC_Master(Stream _serialStream) : this(_serialStream, null)
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Sends a group or a single SOLRETEC_Record to the SOLRETEC device.
        /// </summary>
        /// <param name="_RecordList">The SOLRETEC_Records which shall be transmitted.</param>
        public void Send(List<SOLRETEC_Record> _RecordList)
        {
            // The logging flag is read again on every Send, so a change takes effect from the next
            // operation on.
            m_Logging = IntConstants.Get(86456) != 0;
            OperationStart(_RecordList);
        }
        #endregion
        #region Operation
        private void OperationBegin()
        {
            // internal stuff
            m_codec = new SOLRETEC_ChannelCodec(D_DataReceived);
            m_CurrentReceivedRecord = null;

            // Threading
            agent = new BackgroundWorker();
            agent.WorkerReportsProgress = true;
            agent.WorkerSupportsCancellation = true;
            agent.DoWork += new DoWorkEventHandler(agent_DoWork);
            agent.RunWorkerCompleted += new RunWorkerCompletedEventHandler(agent_RunWorkerCompleted);
            agent.ProgressChanged += new ProgressChangedEventHandler(agent_ProgressChanged);
            m_CurrentOperationRecordType = IntConstants.Get(86492);
        }

        private int GetRecordLen(List<SOLRETEC_Record> _records)
        {
            int length = 3;
            foreach (var rec in _records)
            {
                switch (rec.DataTag)
                {
                    case SOLRETEC_RecordType.READ:
                    case SOLRETEC_RecordType.READ_COMPRESSED:
                        // Sums the 32-bit big-endian length held in the first four data bytes of
                        // each type 4 and 4.5 record, e.g. bytes 00 00 01 00 add 256. The result
                        // starts at 3, so an empty list gives 3. A large prefix can overflow int
                        // without an exception, since the arithmetic is unchecked.
                        length += rec[0] << 24 | rec[1] << 16 | rec[2] << 8 | rec[3];
                        break;
                    // Type 7 records add their length only when data[0] is below 8 and data[1] is
                    // not 0xff; records that IsWriteRecord treats as writes add nothing here.
                    case SOLRETEC_RecordType.ROUTING:
                        // Record data[1] is verbtrag if value = 0xff . 
                        if (rec[0] < 8 && rec[1] != 0xff)
                            length += rec[0] << 24 | rec[1] << 16 | rec[2] << 8 | rec[3];
                        break;
                }
            }
            return length;
        }
        private bool IsWriteRecord(SOLRETEC_Record _rec)
        {
            // Type 6.2 always counts as a write; type 7 counts only when data[0] < 8 and data[1]
            // is 0xff, which is the opposite of the condition GetRecordLen uses for adding a
            // length.
            if (_rec.DataTag == SOLRETEC_RecordType.DATA)
                return true;
            else if (_rec.DataTag == SOLRETEC_RecordType.ROUTING)
                return _rec[0] < 8 && _rec[1] == 0xff;

            return false;
        }
        #endregion
        #region Log
        private void D_NewLogMessage(string _message)
        {
            // Messages are published only while the logging flag read in Send is set; otherwise
            // they are dropped.
            if (m_Logging)
            {
                Log.getInstance().UpdateLog(_message, Log.LogItems.SOLRETEC);
            }
        }
        private string DumpData(byte[] datVGL)
        {
            string datplvz = "";

            for (int iInd = 0; iInd < datVGL.Length; iInd += 1)
            {
                // Builds the string by repeated concatenation, so time grows quadratically with
                // the length of the frame.
                datplvz += string.Format("{0:x2}", datVGL[iInd]);
            }
            return datplvz;
        }
        private void D_DataSent(byte[] _data, int _length)
        {
            string message = "->>>: ";
            message = String.Concat(message, " :", DumpData(_data));
            D_NewLogMessage(message);
            // The bytes are logged before they are written, so the log shows the attempt even when
            // Write throws. DumpData formats the whole array, not just the first _length bytes.
            m_SerialStream.Write(_data, 0, _length);
            // Blocks the calling thread for OperationDelay milliseconds after every write, so each
            // record adds that delay to the total duration of an operation.
            Thread.Sleep(m_OperationDelay);
            // The try count goes up on every physical write, including resends.
            m_currentTransmitTryCount += 1;
        }
        private void D_DataReceived(byte[] _incomingData)
        {
            bool continueCodec = false;
            SOLRETEC_Record solretec = new SOLRETEC_Record();
            SOLRETEC_RecordBuildResult res = solretec.Build(_incomingData);

            // A report line is no answer: it goes to the report, and the operation keeps waiting.
            if (res == SOLRETEC_RecordBuildResult.Record_OK && solretec.Type == SOLRETEC_RecordType.REPORT)
            {
                ReportReceived?.Invoke(solretec);
                return;
            }

            // A successfully built reply whose ID is already in m_registerdRetransmitIDs is a
            // re-sent copy and is dropped: the iterator, result and received record stay unchanged
            // and no event fires. Failed builds always pass through, so a broken frame is still
            // counted and reported. The list must be non-null before the codec delivers data.
            if (res == SOLRETEC_RecordBuildResult.Record_OK && m_registerdRetransmitIDs.Contains(solretec.RecordCounter))
                continueCodec = true;
            if (!continueCodec)
            {
                m_currentTransmitTimeout = IntConstants.Get(87200) != 0;
                m_CurrentReceivedRecord = solretec;
                // Counts every accepted reply, whether it built or not, so the counter reaches the
                // number of records only if each one is answered exactly once.
                m_recordIterator += 1;
                m_CurrentResult = res;
                D_DataReceivedEvent(true, m_CurrentReceivedRecord, SOLRETEC_ComDirection.Receive);
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Occurs when the operation is finished.
        /// </summary>
        public event SOLRETEC_OperationFinishedEventHandler OperationFinished
        {
            // Custom accessors keep the handlers in private fields so they can be raised directly;
            // Delegate.Combine and Delegate.Remove return new delegates, and removing a handler
            // that was never added leaves the field unchanged.
            add { m_opFinishedHandler = (SOLRETEC_OperationFinishedEventHandler)Delegate.Combine(m_opFinishedHandler, value); }
            remove { m_opFinishedHandler = (SOLRETEC_OperationFinishedEventHandler)Delegate.Remove(m_opFinishedHandler, value); }
        }
        /// <summary>
        /// Occurs when the SOLRETEC Master triggers a ProgressChanged Event. 
        /// </summary>
        public event ProgressChangedEventHandler ProgressChanged
        {
            add { m_propressChanged = (ProgressChangedEventHandler)Delegate.Combine(m_propressChanged, value); }
            remove { m_propressChanged = (ProgressChangedEventHandler)Delegate.Remove(m_propressChanged, value); }
        }
        /// <summary>
        /// Occurs when the SOLRETEC Master transmitted or received data.
        /// </summary>
        public event SOLRETEC_MasterTransmissionEvent TransmissionOccured
        {
            add { m_masterTransmissionEvent = (SOLRETEC_MasterTransmissionEvent)Delegate.Combine(m_masterTransmissionEvent, value); }
            remove { m_masterTransmissionEvent = (SOLRETEC_MasterTransmissionEvent)Delegate.Remove(m_masterTransmissionEvent, value); }
        }

        #endregion

        #region Parameter(Properties)

        /// <summary>
        /// Gets or sets the type of operation that shell be executed. 
        /// </summary>
        /// <value>The current operation <see cref="SOLRETEC.SOLRETEC_Operation"/>.</value>
        public SOLRETEC.SOLRETEC_Operation CurrentOperation
        {
            get { return m_currentOperation; }
            set { m_currentOperation = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the SOLRETEC_Master is currently busy executing an operation.
        /// </summary>
        public Boolean DeviceIsBusy
        {
            // Reports busy only while in the Sending state; AwaitingReply counts as not busy.
            get { return m_state == MasterState.Sending; }
        }

        /// <summary>
        /// Gets or sets the maximum number of errors per operation. If on errors happened the operation was finished with success.
        /// </summary>
        public int OperationMaxErrors
        {
            get { return m_OperationMaxErrors; }
            set { m_OperationMaxErrors = value; }
        }

        /// <summary>
        /// Gets or sets the timeout of an operation.
        /// </summary>
        public int OperationTimeout
        {
            get { return m_OperationTimeout; }
            set { m_OperationTimeout = value; }
        }
        /// <summary>
        /// Gets or sets the delay after each transmission.
        /// </summary>
        public int OperationDelay
        {
            get { return m_OperationDelay; }
            set { m_OperationDelay = value; }
        }

        /// <summary>
        /// Gets the curent text of the current operation if it can be provided. 
        /// </summary>
        /// <remarks>Instead of looking into OperationFinishedEventArgs.</remarks>
        public String CurrentOperationText
        {
            get { return m_currentOperationText; }
            set { m_currentOperationText = value; }
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Releases the resources used by the <see cref="SOLRETEC_Master"/>. 
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
