using System;
using System.Collections.Generic;
using SOLRETEC;

namespace System4000
{
	/// <summary>
	/// Sends a list of records to a device and keeps what it answers.
	/// </summary>
	public class SOLRETECDataSender : SOLRETECTask
	{
		private readonly List<SOLRETEC_Record> m_Records;
		private readonly int m_WaitTime;
		private readonly bool m_UseInternalProgress;

		public byte[] Response { get; private set; }
		public OperationMode Mode { get; private set; }
		public byte SepAdr { get; private set; }
		public bool RoutingEnabled { get; private set; }

		/// <summary>
		/// _waitTime: ms the device may take per record (0: the normal wait time).
		/// </summary>
		public SOLRETECDataSender(byte _devAdr, int _waitTime, EventHandler _handler, string _description, List<SOLRETEC_Record> _records,
			OperationMode _mode, bool _sendProgress, bool _useInternalProgress, byte _sepDevAdr = 0, bool _routingEnabled = false)
			: base(_devAdr, _handler, _sendProgress, _description)
		{
			m_Records = _records;
			m_WaitTime = _waitTime > 0 ? _waitTime : c_NormalWaitTime;
			m_UseInternalProgress = _useInternalProgress;
			this.Mode = _mode;
			this.SepAdr = _sepDevAdr;
			this.RoutingEnabled = _routingEnabled;
		}

		public override void Start()
		{
			StartTask();
		}

		protected override void DoWork()
		{
			UseInternalProgress(m_UseInternalProgress);
			this.Response = SendSOLRETECRecord(m_Records, m_WaitTime);
			SOLRETECTaskCompleted((int)this.LastError <= SOLRETEC_Master.C_OP_RESULT_OK);
		}
	}
}
