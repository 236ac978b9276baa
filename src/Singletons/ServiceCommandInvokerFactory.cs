// The proxies the global view builds its service commands through and hands them to its task
// manager with.
using System;
using System4000;
using System4000.ServiceCommands;

namespace Singletons
{
    internal static class ServiceCommandInvokerFactory
    {
        internal static ServiceCommandInvoker Call(byte _devAdr, EventHandler _handler, string _description, ServiceCommand _command, byte[] _data, bool _sendProgress) { return new ServiceCommandInvoker(_devAdr, _handler, _description, _command, _data, _sendProgress); }
        internal static ServiceCommandInvoker Invoke(byte _devAdr, EventHandler _handler, string _description, ServiceCommand _command, byte[] _data, bool _sendProgress) { return new ServiceCommandInvoker(_devAdr, _handler, _description, _command, _data, _sendProgress); }
    }

    internal static class SingletonHolder0854
    {
        internal static void Get(SOLRETECTaskManager _manager, SOLRETECTask _task) { _manager.AddTask(_task); }
        internal static void Apply(SOLRETECTaskManager _manager, SOLRETECTask _task) { _manager.AddTask(_task); }
    }
}
