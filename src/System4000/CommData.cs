using System;

namespace System4000
{
	/// <summary>
	/// Statistic of the data the tasks receive.
	/// </summary>
	public static class CommData
	{
		/// <summary>
		/// Puts the received bytes into the log of the task.
		/// </summary>
		public static void CommunicationStatistic_LogData(SOLRETECTask _task, byte[] _data)
		{
			_task.LogData(string.Format("{0} bytes: {1}", _data.Length, BitConverter.ToString(_data)));
		}
	}
}
