using System;
using System4000.ServiceCommands;

namespace System4000
{
	/// <summary>
	/// Tasks for one device of the view.
	/// </summary>
	public static class DeviceTask
	{
		/// <summary>
		/// The service command with its data for _item, sent to _devAdr and routed on to the
		/// item's own address where that differs and a routing was found. _systemMode is the mode
		/// the data sets; the caller keeps it on the item.
		/// </summary>
		public static SOLRETECTask NewReadWrite(byte _devAdr, GlobalViewItem _item, ServiceCommand _command, byte[] _data, bool _systemMode, bool _otherTarget, bool _routed)
		{
			return new ServiceCommandInvoker(_devAdr, null, _command.ToString(), _command, _data, false, _item.DevAdr, _otherTarget && _routed);
		}
	}
}
