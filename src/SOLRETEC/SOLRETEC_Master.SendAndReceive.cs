using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using Singletons;

namespace SOLRETEC
{
    public partial class SOLRETEC_Master
    {
        /// <summary>
        /// Results up to this one are a success (Success: answered with data, Acknowledged).
        /// </summary>
        public const int C_OP_RESULT_OK = (int)SOLRETEC_MasterOperationResult.Acknowledged;
        public const int C_OP_RESULT_ERROR = (int)SOLRETEC_MasterOperationResult.Error;

        private Thread m_receiveThread;
        private bool m_disposed;

        /// <summary>
        /// A report line (REPORT record) came in from a device, on the receive thread.
        /// </summary>
        public static event Action<SOLRETEC_Record> ReportReceived;

        /// <summary>
        /// Returns the master of the connected device, set up with the timeout (ms) and the number
        /// of resends of the coming operation, or null when no device is connected.
        /// </summary>
        public static SOLRETEC_Master GetSOLRETEC_Master(int _waitTime, int _errorCount)
        {
            SOLRETEC_Master master = MasterHost.Master;
            if (master == null || master.m_disposed)
                return null;
            master.OperationTimeout = _waitTime;
            master.OperationMaxErrors = _errorCount;
            return master;
        }

        /// <summary>
        /// Sends the records one after the other, each when the one before is answered, and
        /// raises OperationFinished at the end. The handlers of OperationFinished and
        /// ProgressChanged belong to this one operation and are dropped once it is finished.
        /// </summary>
        public void OperationStart(List<SOLRETEC_Record> _records)
        {
            OperationBegin();
            m_registerdRetransmitIDs.Clear();
            m_recordIterator = 0;
            m_currentTransmitTryCount = 0;
            m_state = MasterState.Sending;
            StartReceiving();
            agent.RunWorkerAsync(new List<SOLRETEC_Record>(_records));
        }

        /// <summary>
        /// Forgets a frame begun on the line and the records answered twice, then waits _delay ms
        /// so the device can settle.
        /// </summary>
        public void ResetConnection(int _delay)
        {
            m_codec = new SOLRETEC_ChannelCodec(D_DataReceived);
            m_registerdRetransmitIDs.Clear();
            m_CurrentReceivedRecord = null;
            if (_delay > 0)
                Thread.Sleep(_delay);
        }

        #region Receive
        private void StartReceiving()
        {
            if (m_receiveThread != null)
                return;
            m_receiveThread = new Thread(ReceiveLoop);
            m_receiveThread.IsBackground = true;
            m_receiveThread.Name = "SOLRETEC receive";
            m_receiveThread.Start();
        }

        /// <summary>
        /// Feeds every byte that arrives on the stream to the codec of the current operation.
        /// With a receive event the stream is read each time the event is set.
        /// </summary>
        private void ReceiveLoop()
        {
            byte[] buffer = new byte[512];
            try
            {
                while (!m_disposed)
                {
                    if (m_receiveEvent != null)
                        m_receiveEvent.WaitOne();
                    int count = m_SerialStream.Read(buffer, 0, buffer.Length);
                    if (count <= 0)
                        break;
                    SOLRETEC_ChannelCodec codec = m_codec;
                    for (int i = 0; i < count && codec != null; i++)
                        codec.Decode(buffer[i]);
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            m_receiveThread = null;
        }

        /// <summary>
        /// Reports a record that was received (or, with _received false, one that got no answer)
        /// and releases the operation waiting for it.
        /// </summary>
        private void D_DataReceivedEvent(bool _received, SOLRETEC_Record _record, SOLRETEC_ComDirection _direction)
        {
            SOLRETEC_MasterTransmissionEvent handler = m_masterTransmissionEvent;
            if (handler != null)
                handler(new SOLRETEC_TransmissionEventArgs(!_received, _record, _direction));
            if (_received)
                m_finishedEvent.Set();
        }
        #endregion

        #region Agent
        private void agent_DoWork(object sender, DoWorkEventArgs e)
        {
            List<SOLRETEC_Record> records = (List<SOLRETEC_Record>)e.Argument;
            List<byte> resultData = new List<byte>();
            SOLRETEC_MasterOperationResult result = SOLRETEC_MasterOperationResult.Acknowledged;
            int errorCount = 0;

            for (int i = 0; i < records.Count && (int)result <= C_OP_RESULT_OK; i++)
            {
                SOLRETEC_Record record = records[i];
                if (record.IsUserVisible && record.startCommandRuntimeText != null)
                    m_currentOperationText = record.startCommandRuntimeText;
                byte[] frame = m_codec.Encode(record.ToByteArray());
                int tries = 0;
                while (true)
                {
                    if (agent.CancellationPending)
                    {
                        result = SOLRETEC_MasterOperationResult.OperationCanceled;
                        break;
                    }
                    m_finishedEvent.Reset();
                    m_state = MasterState.Sending;
                    D_DataSent(frame, frame.Length);
                    m_state = MasterState.AwaitingReply;
                    if (!m_finishedEvent.WaitOne(m_OperationTimeout))
                    {
                        D_NewLogMessage("timeout: " + record);
                        D_DataReceivedEvent(false, record, SOLRETEC_ComDirection.Send);
                        errorCount++;
                        if (++tries > m_OperationMaxErrors)
                        {
                            result = SOLRETEC_MasterOperationResult.Timeout;
                            break;
                        }
                        continue;
                    }

                    SOLRETEC_Record reply = m_CurrentReceivedRecord;
                    D_NewLogMessage("<<<-: " + reply);
                    if (m_CurrentResult != SOLRETEC_RecordBuildResult.Record_OK)
                    {
                        errorCount++;
                        if (++tries > m_OperationMaxErrors)
                        {
                            result = SOLRETEC_MasterOperationResult.RecordIntegrityError;
                            break;
                        }
                        continue;
                    }
                    // An answer after a resend may come twice: the second one is dropped.
                    if (tries > 0 && m_retransmitOnFailAvailable)
                        m_registerdRetransmitIDs.Add(reply.RecordCounter);

                    if (reply.Type == SOLRETEC_RecordType.NOT_ACKNOWLEDGE)
                    {
                        result = SOLRETEC_MasterOperationResult.NotAcknowledged;
                        resultData.Clear();
                        if (reply.Data != null)
                            resultData.AddRange(reply.Data);
                    }
                    else if (reply.Type != SOLRETEC_RecordType.ACKNOWLEDGE)
                    {
                        result = SOLRETEC_MasterOperationResult.Success;
                        if (reply.Data != null)
                            resultData.AddRange(reply.Data);
                    }
                    break;
                }
                agent.ReportProgress(records.Count == 0 ? 100 : (i + 1) * 100 / records.Count,
                    new SOLRETEC_ProgressDescription(0, records.Count, i + 1, errorCount, m_currentOperationText, i + 1, records.Count - i - 1, m_recordIterator, m_currentTransmitTryCount));
            }

            e.Result = new SOLRETEC_FinishedEventArgs(resultData.Count == 0 ? null : resultData.ToArray(), result, m_CurrentResult);
        }

        private void agent_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressChangedEventHandler handler = m_propressChanged;
            if (handler != null)
                handler(this, e);
        }

        private void agent_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SOLRETEC_FinishedEventArgs args = e.Error == null
                ? (SOLRETEC_FinishedEventArgs)e.Result
                : new SOLRETEC_FinishedEventArgs(null, SOLRETEC_MasterOperationResult.ConnectionLost);
            if (e.Error != null)
                D_NewLogMessage(e.Error.Message);
            m_state = MasterState.Idle;

            // The handlers were added for this operation; the next one brings its own.
            SOLRETEC_OperationFinishedEventHandler handler = m_opFinishedHandler;
            m_opFinishedHandler = null;
            m_propressChanged = null;
            if (handler != null)
                handler(args);
        }
        #endregion

        /// <summary>
        /// Stops the operation running and the reading of the stream; the stream itself is left
        /// open.
        /// </summary>
        protected virtual void Dispose(bool _disposing)
        {
            if (m_disposed)
                return;
            m_disposed = true;
            if (_disposing)
            {
                if (agent != null && agent.IsBusy)
                    agent.CancelAsync();
                if (MasterHost.Master == this)
                    MasterHost.Master = null;
            }
        }
    }
}
