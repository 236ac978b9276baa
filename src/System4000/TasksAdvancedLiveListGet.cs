using System;
using System4000.ServiceCommands;

namespace System4000
{
	/// <summary>
	/// The tasks of the live list window (LiveListTopologieInfoWindow).
	/// </summary>
	public static class TasksAdvancedLiveListGet
	{
		/// <summary>
		/// Reads the live list of the device at _devAdr: its dual ring state (SCMD_GETDUALALVETROE,
		/// AnalyseTopologieWindow.GetDualAlveTroe reads it) lists the devices on its ring and says
		/// whether the list is valid yet.
		/// </summary>
		public static ServiceCommandInvoker EnableLifeList(byte _devAdr, EventHandler _handler, bool _sendProgress, string _description)
		{
			return new ServiceCommandInvoker(_devAdr, _handler, _description, ServiceCommand.GetDualAlveTroe, null, _sendProgress);
		}
	}
}
