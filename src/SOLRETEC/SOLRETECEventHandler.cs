/*
 * Event argument and progress types that carry outcomes out of operations as read-only snapshots.
 * The finish arguments hold a byte array, an operation result and a record build result. The
 * transmission arguments hold a timeout flag, a record and a communication direction. The progress
 * description holds a value range, error and work counters, record counts and a marquee flag.
 * Every value is set by a constructor and read back through getters, and Message is the only one
 * that can be changed afterwards.
 */
using System;
using System.Threading;
using RestSharp;
using Newtonsoft.Json;

namespace SOLRETEC
{
    public class SOLRETEC_FinishedEventArgs : EventArgs
    {
        byte[] m_Data;
        SOLRETEC_MasterOperationResult m_Result;
        SOLRETEC_RecordBuildResult m_RecordInitResult;
        
        public SOLRETEC_FinishedEventArgs(byte[] _data, SOLRETEC_MasterOperationResult _result)
        {
            m_Data = _data;
            m_Result = _result;
            // Without an explicit record build step, RecordInitResult reports NoResult, so receivers
            // can tell "not attempted" from a build outcome.
            m_RecordInitResult = SOLRETEC_RecordBuildResult.NoResult;
        }

        /// <summary>
        /// Used when a record build step took place, so its outcome replaces the NoResult
        /// placeholder that the two-argument constructor stores.
        /// </summary>
        public SOLRETEC_FinishedEventArgs(byte[] _data, SOLRETEC_MasterOperationResult _opResult, SOLRETEC_RecordBuildResult _initResult)
        {
            m_Data = _data;
            m_Result = _opResult;
            m_RecordInitResult = _initResult;
        }

        public SOLRETEC_FinishedEventArgs()
        {
            // The parameterless form leaves m_RecordInitResult at its default enum value, not
            // NoResult as the two-argument constructor sets it.
            m_Data = null;
            // With no data and no outcome supplied, the event reports UnknownError, so a
            // receiver never reads a default result as success.
            m_Result = SOLRETEC_MasterOperationResult.UnknownError;
        }

        /// <summary>
        /// The constructor stores the array reference it is given, and this getter returns that
        /// same reference, so changes to its contents made by the sender or the receiver are seen
        /// by both.
        /// </summary>
        public byte[] ResultData
        {
            get { return m_Data; }
        }

        public SOLRETEC_MasterOperationResult Result
        {
            get { return m_Result; }
        }

        public SOLRETEC_RecordBuildResult RecordInitResult
        {
            get { return m_RecordInitResult; }
        }
    }

    /// <summary>
    /// The timeout flag, the record and the direction are all fixed at construction, and the flag
    /// and the direction are read back through the getters below.
    /// </summary>
    public class SOLRETEC_TransmissionEventArgs : EventArgs
    {
        SOLRETEC_Record m_Record;
        SOLRETEC_ComDirection m_ComDir;
        bool m_bTimeout;

        public SOLRETEC_TransmissionEventArgs(bool _timeout, SOLRETEC_Record _dRec, SOLRETEC_ComDirection _comDir)
        {
            m_Record = _dRec;
            m_ComDir = _comDir;
            m_bTimeout = _timeout;
        }

        public bool Timeout
        {
            get { return m_bTimeout; }
        }

        public SOLRETEC_ComDirection ComDirection
        {
            get { return m_ComDir; }
        }
    }

    public class SOLRETEC_ProgressDescription
    {
        int m_nErrorCount;
        int m_nMax;
        int m_nMin;
        int m_nValue;
        string m_message;
        int m_nThingsDone;
        int m_nThingsToGo;
        bool m_marquee;
        int m_nReceived;
        int m_nSent;

        /// <summary>
        /// This is the only constructor that can set Marquee to true. It zeroes every numeric
        /// field, including the range, so Minimum and Maximum both read 0.
        /// </summary>
        public SOLRETEC_ProgressDescription(string _message, bool _marquee)
        {
            m_marquee = _marquee;
            m_nErrorCount = 0;
            m_nMax = 0;
            m_message = _message;
            m_nMin = 0;
            m_nValue = 0;
            m_nThingsToGo = 0;
            m_nThingsDone = 0;
            m_nReceived = 0;
            m_nSent = 0;
        }

        /// <summary>
        /// For example, (0, 10, 3, 1, msg) gives Minimum 0, Maximum 10, Value 3 and ErrorCount 1.
        /// ThingsDone, ThingsLeftToDo, ReceivedRecords and SentRecords stay 0, and Marquee is
        /// false.
        /// </summary>
        public SOLRETEC_ProgressDescription(int _min, int _max, int _value, int _errorCount, string _message)
        {
            m_nErrorCount = _errorCount;
            m_nMax = _max;
            m_message = _message;
            m_nMin = _min;
            m_nValue = _value;
            m_nThingsToGo = 0;
            m_nThingsDone = 0;
            m_marquee = false;
            m_nReceived = 0;
            m_nSent = 0;
        }

        /// <summary>
        /// Every counter comes from the caller here, but Marquee is still forced to false. The
        /// parameter order (done, toGo, received, sent) differs from the field order, so swapping
        /// arguments compiles silently and reports the wrong counts.
        /// </summary>
        public SOLRETEC_ProgressDescription(int _min, int _max, int _value, int _errorCount, string _message, int _done, int _toGo, int _received, int _sent)
        {
            m_nErrorCount = _errorCount;
            m_nMax = _max;
            m_message = _message;
            m_nMin = _min;
            m_nValue = _value;
            m_nThingsToGo = _toGo;
            m_nThingsDone = _done;
            m_marquee = false;
            m_nReceived = _received;
            m_nSent = _sent;
        }

        public int ReceivedRecords
        {
            get { return m_nReceived; }
        }

        public int SentRecords
        {
            get { return m_nSent; }
        }

        public bool Marquee
        {
            get { return m_marquee; }
        }

        public int ThingsDone
        {
            get { return m_nThingsDone; }
        }

        public int ThingsLeftToDo
        {
            get { return m_nThingsToGo; }
        }

        public int ErrorCount
        {
            get { return m_nErrorCount; }
        }

        /// <summary>
        /// Message has the only setter in these types, so a receiver can change the text of a
        /// description it was handed, while the range and counters stay as they were built.
        /// </summary>
        public string Message
        {
            get { return m_message; }
            set { m_message = value; }
        }

        public int Maximum
        {
            get { return m_nMax; }
        }

        public int Minimum
        {
            get { return m_nMin; }
        }

        public int Value
        {
            get { return m_nValue; }
        }
    }
}
