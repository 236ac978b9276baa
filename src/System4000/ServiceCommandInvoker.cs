using System;
using System.Collections.Generic;

namespace System4000
{
    public class ServiceCommandInvoker : SOLRETECTask
    {
        #region Properties
        public byte[] CommandResult { get; private set; }
        public byte[] CmdAnswer { get { return CommandResult; } }
        public byte[] Response { get { return CommandResult; } }
        public ServiceCommands.ServiceCommand Command { get; private set; }
        public byte[] Data { get; private set; }
        public byte DevAdr { get; private set; }
        public string InvokerDiscription { get; private set; }
        public List<object> Tmp { get; set; }
        public byte SepAdr { get; private set; }
        public bool RoutingEnabled { get; private set; }
        /// <summary>
        /// The master's result of the command: an answer the device acknowledged reads as Success.
        /// </summary>
        public SOLRETEC.SOLRETEC_MasterOperationResult DispatchResults
        {
            get { return (int)LastError <= SOLRETEC.SOLRETEC_Master.C_OP_RESULT_OK ? SOLRETEC.SOLRETEC_MasterOperationResult.Success : LastError; }
        }
        #endregion
        #region Constructors
        public ServiceCommandInvoker(
        byte _devAdr,
        EventHandler _handler,
        string _discription,
        ServiceCommands.ServiceCommand _command,
        byte[] _data,
        bool _sendProgress)
        : base(_devAdr, _handler, _sendProgress, _discription)
        {
            // This constructor leaves SepAdr at 0 and RoutingEnabled false, which are passed on to
            // Invoke in DoWork.
            OnLogHandler(this, new SOLRETECTask.LogEventArgs(_discription, ErrorLevel.Setting, _devAdr));
            Command = _command;
            Data = _data;
            DevAdr = _devAdr;
            InvokerDiscription = _discription;
            Tmp = new List<object>();
        }
        public ServiceCommandInvoker(
            byte _devAdr,
            EventHandler _handler,
            string _discription,
            ServiceCommands.ServiceCommand _command,
            byte[] _data,
            bool _sendProgress,
            byte _sepDevAdr,
            bool _routingEnabled) :
            base(_devAdr, _handler, _sendProgress, _discription)
        {
            OnLogHandler(this, new SOLRETECTask.LogEventArgs(_discription, ErrorLevel.HandlerCallbackBegin, _devAdr));
            Command = _command;
            Data = _data;
            DevAdr = _devAdr;
            InvokerDiscription = _discription;
            Tmp = new List<object>();
            SepAdr = _sepDevAdr;
            RoutingEnabled = _routingEnabled;
        }
        #endregion
        #region Methods
        public override void Start()
        {
            StartTask();
        }
        #region override
        protected override void DoWork()
        {
            OnLogHandler(this, new SOLRETECTask.LogEventArgs(InvokerDiscription, ErrorLevel.HandlerCallbackBegin, DevAdr));
            // The result is stored before completion is signalled, so completion handlers can read
            // CommandResult; it may be null or short, which handlers must check.
            CommandResult = InvokeServiceCommand(Command, Data, SepAdr, RoutingEnabled);

            // Completion is reported as the device answered: a NAK, a failure or no answer ends it
            // as failed.
            SOLRETECTaskCompleted((int)LastError <= SOLRETEC.SOLRETEC_Master.C_OP_RESULT_OK);
        }
        #endregion
        #endregion
    }
}
