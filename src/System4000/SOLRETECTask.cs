using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System4000.ServiceCommands;
using SOLRETEC;
using System4000.Properties;

namespace System4000
{
	public abstract partial class SOLRETECTask
	{
		public readonly byte m_DevAdr;

		private const byte C_SENDER_ADDRESS = 2;
		private const int C_MAX_SOLRETEC_DATA_LENGTH = 25000;

		public enum ErrorLevel { Level1, Level2, Level3,
			// Levels the windows tell apart besides: entries only for the log, the last entry of a run.
			debug, NONE, NORMAL, Setting, HandlerCallbackBegin, FINISHED,
			INFO = Level1, info = Level1, error = Level3, FAILED = Level3 }
		public enum OperationMode { Bootloader, Applikation, Egal,
			// The record lists of the windows run in whatever mode the device is in.
			Release = Egal, einzeln = Egal, Synchron = Egal, DeviceCentralModeNormal = Egal }

		public const int c_NormalWaitTime = 3000;
		public const int c_EMEMWaitTime = 20000;

		public const int c_NormalErrorCount = 2;
		public const int c_HardwareResetErrorCount = 1;


		private BackgroundWorker m_bgWorker;
		private SOLRETEC_Master m_solretecMaster;
		protected EventHandler m_endEvent;		

		public event EventHandler m_logEvent;

		private bool m_UseInternalProgress = false;

		/// <summary>
		/// One auto-reset event is shared by all operations; each wait uses up one Set call.
		/// </summary>
		private AutoResetEvent m_EvtFinished = new AutoResetEvent(false);

		public string m_Description_SOLRETECTask = string.Empty;

		public class LogEventArgs : EventArgs
		{
			public string Logstring { get; set; }
			public ErrorLevel Level { get; set; }
			public byte DevAdr { get; set; }

			public LogEventArgs(string _logstring, ErrorLevel _level, byte _devAdr)
			{
				this.Logstring = _logstring;
				this.Level = _level;
				this.DevAdr = _devAdr;
			}

			public override string ToString()
			{
				return this.Logstring;
			}

			// The names the windows read the entry under.
			public string Message { get { return this.Logstring; } }
			public string LogTxt { get { return this.Logstring; } }
			public string MyMessage { get { return this.Logstring; } }
			public string ErrorMessage { get { return this.Logstring; } }
			public string Log { get { return this.Logstring; } }
			public ErrorLevel ErrorLevel { get { return this.Level; } }
			public ErrorLevel MyErrorLevel { get { return this.Level; } }
			public ErrorLevel UpdateUILog { get { return this.Level; } }
		}

		protected SOLRETECTask(byte _devAdr, EventHandler _endEvent, bool _sendProgress, string _description)
		{
			this.m_DevAdr = _devAdr;
			this.m_endEvent = _endEvent;
			this.m_UseInternalProgress = false;

			this.m_solretecMaster = null;
			this.ProgressMin_HandlerMessage(0);

			this.SendProgress = _sendProgress;
			this.m_Description_SOLRETECTask = _description;
		}

		#region overrides

		public abstract void Start();

		protected abstract void DoWork();

		#endregion

		#region Porperties

		public SOLRETEC_MasterOperationResult LastError
		{
			get;
			protected set;
		} = SOLRETEC_MasterOperationResult.NoResult;

		public int Progress
		{
			get;
			protected set;
		}

		public int ProgressMin
		{
			get;
			protected set;
		}

		public int ProgressMax
		{
			get;
			protected set;
		}

		public int SentRecords
		{
			get;
			private set;
		}

		public bool IsRunning
		{
			get;
			protected set;
		}

		public bool SendProgress
		{
			get;
			protected set;
		}

		public byte[] Data
		{
			get;
			protected set;
		}

		#endregion

		/// <summary>
		/// Turning internal progress on first resets the maximum and the current value to zero, so
		/// old values are not shown before the master reports its own range.
		/// </summary>
		protected void UseInternalProgress(bool _value)
		{
			if (_value == true)
			{
				this.ProgressMax_HandlerMessage(0);
				this.Progress_HandlerMessage(0);
			}

			this.m_UseInternalProgress = _value;
		}

		/// <summary>
		/// Replaces the stored master and adds this task's progress handler to it. On failure it
		/// logs an error, ends the task with an error result and returns null.
		/// </summary>
		protected SOLRETEC_Master GetSOLRETECMaster(int _waitTime, int _errorCount)
		{
			m_solretecMaster = SOLRETEC_Master.GetSOLRETEC_Master(_waitTime, _errorCount);
			if (m_solretecMaster == null)
			{
				LogHandlerMessage(string.Format(Functions.GetStringResource("SOLRETEC_MasterRegError"), m_DevAdr), ErrorLevel.Level3, m_DevAdr);
				this.EndHandlerMessage(SOLRETEC_MasterOperationResult.Error);
				this.IsRunning_HandlerMessage(false);
			}
			else
			{
				m_solretecMaster.OperationFinished += this.OnNakReceived;
				m_solretecMaster.ProgressChanged += new ProgressChangedEventHandler(this.OnOperationProgress);
			}

			return m_solretecMaster;
		}

		private void OnBackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			this.CommunicationThread();
		}

		protected SOLRETEC_Pointerlist ReadPointerList(byte _sepDevAdr, bool _routingEnabled)
		{
			SOLRETEC_Pointerlist pointerList = null;


			SOLRETEC_Record record;
			if (_routingEnabled == true)
			{
				// Routed read: byte 0 holds the routed device address and byte 1 holds EGal; the
				// remaining bytes stay zero.
				byte[] routingData = new byte[26];
				routingData[0] = _sepDevAdr;
				routingData[1] = (byte)ServiceCommand.EGal;
				byte[] recordData = routingData;
				SOLRETEC_Record routingRecord = new SOLRETEC_Record();
				routingRecord.Type = SOLRETEC_RecordType.SOLRETEC_RoutingEnabled;
				routingRecord.ReceiverAddress = this.m_DevAdr;
				routingRecord.SequenceNr = 2;
				routingRecord.Data = recordData;
				record = routingRecord;
			}
			else
			{
				SOLRETEC_Record directRecord = new SOLRETEC_Record();
				directRecord.Type = SOLRETEC_RecordType.SOLRETEC_DirectAccess;
				directRecord.ReceiverAddress = this.m_DevAdr;
				directRecord.SequenceNr = 2;
				record = directRecord;
			}

			this.m_solretecMaster = this.GetSOLRETECMaster(c_NormalWaitTime, c_NormalErrorCount);
			if (this.m_solretecMaster == null)
			{
				this.LogHandlerMessage(string.Format(Functions.GetStringResource("SOLRETEC_MasterRegError"), this.m_DevAdr), ErrorLevel.Level3, this.m_DevAdr);
			}
			else
			{
				this.LogHandlerMessage(string.Format(Functions.GetStringResource("ReadPointerList_StartLog"), this.m_DevAdr, this.m_Description_SOLRETECTask), ErrorLevel.Level3, this.m_DevAdr);
				List<SOLRETEC_Record> records = new List<SOLRETEC_Record>();
				records.Add(record);
				// The handler is attached before OperationStart, so no answer can come before it.
				SOLRETEC_OperationFinishedEventHandler finished = new SOLRETEC_OperationFinishedEventHandler(delegate(SOLRETEC_FinishedEventArgs e) {
					// An answer with data is the only outcome treated as success here; any other
					// result ends the task with that result and clears the running flag.
					if (e.Result == SOLRETEC_MasterOperationResult.Success)
					{
						try
						{
							// Only answers as long as a pointer list are parsed into one; a shorter
							// answer ends the task with an error and the method returns null.
							if (e.ResultData != null && e.ResultData.Length >= SOLRETEC_Pointerlist.POINTERLIST_LENGTH)
							{
								pointerList = new SOLRETEC_Pointerlist(e.ResultData);
								CommData.CommunicationStatistic_LogData(this, e.ResultData);
								this.EndHandlerMessage(e.Result);
							}
							else
							{
								this.EndHandlerMessage(SOLRETEC_MasterOperationResult.Error);
								this.IsRunning_HandlerMessage(false);
							}
						}
						catch (Exception ex)
						{
							this.LogHandlerMessage(Resources.GeneralError + ex.ToString(), ErrorLevel.Level3, this.m_DevAdr);
							ShowMessage(ex.ToString());
						}
					}
					else
					{
						this.EndHandlerMessage(e.Result);
						this.IsRunning_HandlerMessage(false);
					}
					this.m_EvtFinished.Set();
				});
				this.m_solretecMaster.OperationFinished += finished;
				this.m_solretecMaster.OperationStart(records);
				// The wait is bounded, so on timeout the method returns null just as it does on a
				// failed or rejected answer, and the task ends as timed out.
				if (!this.m_EvtFinished.WaitOne(this.MasterWaitTime + 10000))
				{
					this.OperationTimedOut(finished);
				}
			}

			return pointerList;
		}

		protected byte[] InvokeServiceCommand(ServiceCommand _command, byte[] _data, byte _sepDevAdr, bool _routingEnabled)
		{
			byte[] response = null;


			SOLRETEC_Record record;
			if (_routingEnabled == true)
			{
				SOLRETEC_Record routingRecord = new SOLRETEC_Record();
				routingRecord.Type = SOLRETEC_RecordType.SOLRETEC_RoutingEnabled;
				routingRecord.ReceiverAddress = this.m_DevAdr;
				routingRecord.SequenceNr = 26;
				record = routingRecord;
			}
			else
			{
				SOLRETEC_Record directRecord = new SOLRETEC_Record();
				directRecord.Type = SOLRETEC_RecordType.SOLRETEC_DirectAccess;
				directRecord.ReceiverAddress = this.m_DevAdr;
				directRecord.SequenceNr = 26;
				record = directRecord;
			}

			if (_data == null)
			{
				byte[] commandData;
				if (!_routingEnabled)
				{
					// Without routing the command sits in byte 1 after a zero byte; with routing
					// the routed device address, EGal and the command take bytes 2 to 4.
					commandData = new byte[2];
					commandData[1] = (byte)_command;
				}
				else
				{
					commandData = new byte[5];
					commandData[2] = _sepDevAdr;
					commandData[3] = (byte)ServiceCommand.EGal;
					commandData[4] = (byte)_command;
				}
				record.Data = commandData;
			}
			else
			{
				// AddPointer data is sent exactly as passed, with no command byte or routing
				// prefix.
				if (_command == ServiceCommand.AddPointer)
				{
					List<byte> pointerData = new List<byte>();
					pointerData.AddRange(_data);
					record.Data = pointerData.ToArray();
				}
				else
				{
					List<byte> commandData;
					if (!_routingEnabled)
					{
						commandData = new List<byte>();
						commandData.Add((byte)_command);
					}
					else
					{
						commandData = new List<byte>();
						commandData.Add(_sepDevAdr);
						commandData.Add((byte)ServiceCommand.EGal);
						commandData.Add((byte)_command);
					}
					commandData.AddRange(_data);
					record.Data = commandData.ToArray();
				}
			}

			int waitTime = c_NormalWaitTime;
			// Setting the serial number writes to EEPROM, so the master gets the long wait time.
			if (_command == ServiceCommand.SetSerialNo)
			{
				waitTime = c_EMEMWaitTime;
			}

			// Restart commands get the smaller hardware-reset error count, so the master does not
			// retry as often while the device is restarting.
			if (_command == ServiceCommand.RunGoTo)
			{
				this.m_solretecMaster = this.GetSOLRETECMaster(waitTime, c_HardwareResetErrorCount);
			}
			else
			{
				this.m_solretecMaster = this.GetSOLRETECMaster(waitTime, c_NormalErrorCount);
			}

			if (this.m_solretecMaster != null)
			{
				// The handler belongs to this operation; the master drops it when it is finished.
				SOLRETEC_OperationFinishedEventHandler finished = new SOLRETEC_OperationFinishedEventHandler(delegate(SOLRETEC_FinishedEventArgs e) {
					Debug.WriteLine("Responded ServiceCommand");
					if ((int)e.Result <= SOLRETEC_Master.C_OP_RESULT_OK)
					{
						response = e.ResultData;
						this.EndHandlerMessage(e.Result);
						Debug.WriteLine("SOLRETEC_OP_Start_Result_OK");
					}
					else
					{
						Debug.WriteLine("SOLRETEC_OP_Start_Result_NOTOK");
						this.EndHandlerMessage(e.Result);
						response = e.ResultData;
						this.IsRunning_HandlerMessage(false);
						// For commands that restart the device a failed answer is the expected
						// outcome, so the response is dropped and the earlier error result is
						// overwritten with OK.
						if (_command == ServiceCommand.RunGoTo || _command == ServiceCommand.Reset || _command == ServiceCommand.RunBootloader || _command == ServiceCommand.RunApplication)
						{
							response = null;
							this.EndHandlerMessage(SOLRETEC_MasterOperationResult.Acknowledged);
						}
						else
						{
							byte[] answer = e.ResultData;
							// A failed answer whose first byte is zero resets the master
							// connection before the waiting caller is released.
							if (answer != null && answer.Length > 0 && answer[0] == 0)
							{
								this.m_solretecMaster.ResetConnection(0);
							}
						}
					}
					this.m_EvtFinished.Set();
				});
				this.m_solretecMaster.OperationFinished += finished;
				this.m_solretecMaster.OperationStart(new List<SOLRETEC_Record>() { record });
				// Every command waits with the long EEPROM margin added, even when the master was
				// set up with the normal wait time; a command the device does not answer in that
				// time ends as timed out.
				if (!this.m_EvtFinished.WaitOne(this.MasterWaitTime + c_EMEMWaitTime))
				{
					this.OperationTimedOut(finished);
				}
			}

			this.ResponseData = response;
			return response;
		}

		protected void HardwareRest(byte _sepDevAdr, bool _routingEnabled)
		{

			// The reset record needs the memory address and page count from the device's pointer
			// list; if the list cannot be read no reset is sent.
			SOLRETEC_Pointerlist pointerList = this.ReadPointerList(_sepDevAdr, _routingEnabled);
			if (pointerList == null)
			{
				return;
			}

			uint memoryAddress = pointerList.Memory_Address;
			byte numberOfPages = pointerList.Memory_NumberOfPages;

			SOLRETEC_Record record;
			if (_routingEnabled == true)
			{
				// Routed as a service command: the routed device address, EGal and the command
				// take bytes 2 to 4.
				byte[] routingData = new byte[5];
				routingData[2] = _sepDevAdr;
				routingData[3] = (byte)ServiceCommand.EGal;
				routingData[4] = (byte)ServiceCommand.RunGoTo;
				byte[] recordData = routingData;
				SOLRETEC_Record routingRecord = new SOLRETEC_Record();
				routingRecord.Type = SOLRETEC_RecordType.SOLRETEC_RoutingEnabled;
				routingRecord.ReceiverAddress = this.m_DevAdr;
				routingRecord.SequenceNr = 3;
				routingRecord.Data = recordData;
				routingRecord.Memory_Address = memoryAddress;
				routingRecord.Memory_NumberOfPages = numberOfPages;
				record = routingRecord;
			}
			else
			{
				SOLRETEC_Record directRecord = new SOLRETEC_Record();
				directRecord.Type = SOLRETEC_RecordType.SOLRETEC_DirectAccess;
				directRecord.SequenceNr = 3;
				directRecord.ReceiverAddress = this.m_DevAdr;
				directRecord.Memory_Address = memoryAddress;
				directRecord.Memory_NumberOfPages = numberOfPages;
				// Without routing the record carries only the RunGoTo command; with routing the
				// data above carries it behind the routed device address and EGal.
				directRecord.Data = new byte[] { (byte)ServiceCommand.RunGoTo };
				record = directRecord;
			}

			this.m_solretecMaster = this.GetSOLRETECMaster(c_NormalWaitTime, c_HardwareResetErrorCount);
			if (this.m_solretecMaster == null)
			{
				return;
			}


			this.m_solretecMaster.OperationStart(new List<SOLRETEC_Record>() { record });
			// No handler is attached here, so this wait runs to its full timeout and the task is
			// then reported as OK whatever the device answered.
			this.m_EvtFinished.WaitOne(this.MasterWaitTime + c_NormalWaitTime);
			this.IsRunning_HandlerMessage(false);
			this.EndHandlerMessage(SOLRETEC_MasterOperationResult.Acknowledged);
		}

		protected byte[] SendSOLRETECRecord(List<SOLRETEC_Record> _solretecRecords, int _waitTime)
		{
			byte[] response = null;

			bool completed = false;


			this.m_solretecMaster = this.GetSOLRETECMaster(_waitTime, c_NormalErrorCount);
			if (this.m_solretecMaster == null)
			{
				return response;
			}

			this.m_solretecMaster.OperationFinished += new SOLRETEC_OperationFinishedEventHandler(delegate(SOLRETEC_FinishedEventArgs e) {
				// Any result above the OK code counts as failure and clears the running flag; the
				// result is reported through the end handler either way.
				if ((int)e.Result > SOLRETEC_Master.C_OP_RESULT_OK)
				{
					this.IsRunning_HandlerMessage(false);
				}
				else
				{
					response = e.ResultData;
				}
				this.EndHandlerMessage(e.Result);
				completed = true;
			});
			this.m_solretecMaster.OperationStart(_solretecRecords);

			// Waits as long as the master may take for all records; a master that never raises
			// OperationFinished ends the task as timed out.
			Stopwatch waited = Stopwatch.StartNew();
			while (!completed)
			{
				if (waited.ElapsedMilliseconds > (long)this.MasterWaitTime * (_solretecRecords.Count + 1))
				{
					this.IsRunning_HandlerMessage(false);
					this.EndHandlerMessage(SOLRETEC_MasterOperationResult.Timeout);
					break;
				}
				Thread.Sleep(1);
			}

			this.ResponseData = response;
			return response;
		}

		#region BackgroundWorker

		private void OnOperationProgress(object sender, ProgressChangedEventArgs e)
		{
			if (m_UseInternalProgress == true)
			{
				// Assumes every progress report carries a ProgressDescription; any other UserState
				// leaves the reference null and the next line throws.
				SOLRETEC_ProgressDescription progressDescription = e.UserState as SOLRETEC_ProgressDescription;
				this.ProgressMin_HandlerMessage(progressDescription.Minimum);
				this.ProgressMax_HandlerMessage(progressDescription.Maximum);
				this.Progress_HandlerMessage(progressDescription.Value);
				this.ProgressText_HandlerMessage(progressDescription.Message);
			}
		}

		private void OnOperationFinished(SOLRETEC_FinishedEventArgs e)
		{
			if ((int)e.Result > SOLRETEC_Master.C_OP_RESULT_OK)
			{
				this.EndHandlerMessage(e.Result);
				this.IsRunning_HandlerMessage(false);
			}

			this.m_EvtFinished.Set();
		}

		/// <summary>
		/// The message box in a method of its own, so the operation handlers do not need the
		/// window assemblies until a message is shown.
		/// </summary>
		private static void ShowMessage(string _text)
		{
			MessageBox.Show(_text);
		}

		#endregion

	}
}
