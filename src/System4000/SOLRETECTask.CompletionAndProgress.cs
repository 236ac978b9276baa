using System;
using System.ComponentModel;
using System.Threading;
using SOLRETEC;

namespace System4000
{
	public abstract partial class SOLRETECTask
	{
		private SOLRETEC_NakType m_NakCode = SOLRETEC_NakType.UNKNOWN;

		/// <summary>
		/// Raised with the progress of the task (sender: the task) while SendProgress is set.
		/// </summary>
		public event EventHandler m_progressEvent;

		/// <summary>
		/// Raised when the task is done, after its own end handler; the task manager starts the
		/// next task on it.
		/// </summary>
		public event EventHandler TaskCompleted;

		public string ProgressText
		{
			get;
			protected set;
		}

		public bool TaskDone
		{
			get;
			private set;
		}

		/// <summary>
		/// The data the device answered with (of SendSOLRETECRecord and InvokeServiceCommand).
		/// </summary>
		public byte[] ResponseData
		{
			get;
			private set;
		}

		/// <summary>
		/// Outcome as the device reports it: SOLRETECError_OK, the NAK code of the device, or
		/// SOLRETEC_NoAnswer (also while no answer has come).
		/// </summary>
		public SOLRETEC_NakType Result
		{
			get;
			private set;
		} = SOLRETEC_NakType.SOLRETEC_NoAnswer;

		/// <summary>
		/// The thread that started the task (the UI thread of a window), on which its end is told.
		/// </summary>
		private SynchronizationContext m_StartContext;

		/// <summary>
		/// Runs DoWork on a thread of its own.
		/// </summary>
		protected void StartTask()
		{
			m_StartContext = SynchronizationContext.Current;
			this.IsRunning_HandlerMessage(true);
			m_bgWorker = new BackgroundWorker();
			m_bgWorker.DoWork += new DoWorkEventHandler(this.OnBackgroundWorkerDoWork);
			m_bgWorker.RunWorkerAsync();
		}

		private void CommunicationThread()
		{
			try
			{
				this.DoWork();
			}
			catch (Exception ex)
			{
				this.LogHandlerMessage(ex.Message, ErrorLevel.Level3, m_DevAdr);
				this.EndHandlerMessage(SOLRETEC_MasterOperationResult.Error);
				this.SOLRETECTaskCompleted(false);
			}
		}

		/// <summary>
		/// Ends the task: a task that did not succeed without an error of its own (or without any
		/// result of the master) ends with Error.
		/// Calls the end handler given to the constructor, then the task manager, on the thread
		/// that started the task.
		/// </summary>
		protected void SOLRETECTaskCompleted(bool _success)
		{
			if (this.TaskDone)
				return;
			if (!_success && ((int)this.LastError <= SOLRETEC_Master.C_OP_RESULT_OK || this.LastError == SOLRETEC_MasterOperationResult.NoResult))
				this.EndHandlerMessage(SOLRETEC_MasterOperationResult.Error);
			this.IsRunning_HandlerMessage(false);
			this.TaskDone = true;
			if (m_StartContext != null)
				m_StartContext.Post(delegate { this.RaiseCompleted(); }, null);
			else
				this.RaiseCompleted();
		}

		/// <summary>
		/// Breaks the task off (the user cancelled): it ends with OperationCanceled, an operation
		/// waiting for the device stops waiting, the task manager is told, and the end handler
		/// given to the constructor is no longer called, so no request chained on it follows.
		/// </summary>
		public void Cancel()
		{
			m_endEvent = null;
			this.EndHandlerMessage(SOLRETEC_MasterOperationResult.OperationCanceled);
			this.SOLRETECTaskCompleted(false);
			this.m_EvtFinished.Set();
		}

		/// <summary>
		/// The end handler given to the constructor, then the task manager.
		/// </summary>
		private void RaiseCompleted()
		{
			if (m_endEvent != null)
				m_endEvent(this, EventArgs.Empty);
			EventHandler completed = this.TaskCompleted;
			if (completed != null)
				completed(this, EventArgs.Empty);
		}

		protected void OnLogHandler(object _sender, LogEventArgs _args)
		{
			EventHandler handler = this.m_logEvent;
			if (handler != null)
				handler(_sender, _args);
		}

		internal void LogData(string _message)
		{
			this.LogHandlerMessage(_message, ErrorLevel.debug, m_DevAdr);
		}

		protected void LogHandlerMessage(string _message, ErrorLevel _level, byte _devAdr)
		{
			this.OnLogHandler(this, new LogEventArgs(_message, _level, _devAdr));
		}

		/// <summary>
		/// Records the result the task ends with.
		/// </summary>
		protected void EndHandlerMessage(SOLRETEC_MasterOperationResult _result)
		{
			this.LastError = _result;
			if ((int)_result <= SOLRETEC_Master.C_OP_RESULT_OK)
				this.Result = SOLRETEC_NakType.SOLRETECError_OK;
			else if (_result == SOLRETEC_MasterOperationResult.NotAcknowledged)
				this.Result = m_NakCode;
			else if (_result == SOLRETEC_MasterOperationResult.Timeout)
				this.Result = SOLRETEC_NakType.SOLRETEC_NoAnswer;
			else
				this.Result = SOLRETEC_NakType.UNKNOWN;
		}

		protected void IsRunning_HandlerMessage(bool _value)
		{
			this.IsRunning = _value;
		}

		protected void Progress_HandlerMessage(int _value)
		{
			this.Progress = _value;
			this.OnProgress();
		}

		protected void ProgressMin_HandlerMessage(int _value)
		{
			this.ProgressMin = _value;
			this.OnProgress();
		}

		protected void ProgressMax_HandlerMessage(int _value)
		{
			this.ProgressMax = _value;
			this.OnProgress();
		}

		protected void ProgressText_HandlerMessage(string _value)
		{
			this.ProgressText = _value;
			this.OnProgress();
		}

		private void OnProgress()
		{
			EventHandler handler = this.m_progressEvent;
			if (this.SendProgress && handler != null)
				handler(this, EventArgs.Empty);
		}

		/// <summary>
		/// Keeps the NAK code of the device for Result; added first, so it runs before the handler
		/// of the operation.
		/// </summary>
		private void OnNakReceived(SOLRETEC_FinishedEventArgs e)
		{
			m_NakCode = (e.Result == SOLRETEC_MasterOperationResult.NotAcknowledged && e.ResultData != null && e.ResultData.Length > 0)
				? (SOLRETEC_NakType)e.ResultData[0] : SOLRETEC_NakType.UNKNOWN;
		}

		/// <summary>
		/// The wait for the master ran out without its answer: the operation's handler is taken
		/// off the master and the task ends as timed out.
		/// </summary>
		private void OperationTimedOut(SOLRETEC_OperationFinishedEventHandler _finished)
		{
			this.m_solretecMaster.OperationFinished -= _finished;
			this.EndHandlerMessage(SOLRETEC_MasterOperationResult.Timeout);
			this.IsRunning_HandlerMessage(false);
		}

		/// <summary>
		/// The longest an operation of the master takes: its timeout for the first send and each
		/// resend.
		/// </summary>
		private int MasterWaitTime
		{
			get { return m_solretecMaster.OperationTimeout * (m_solretecMaster.OperationMaxErrors + 1); }
		}
	}
}
