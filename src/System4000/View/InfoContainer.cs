using System;

namespace System4000.View
{
	/// <summary>
	/// Tells that the information items shown on the view change (the view is left or entered).
	/// </summary>
	public static class InfoContainer
	{
		public static event EventHandler InfoChanged;

		public static void InfoEvent(object _sender, EventArgs _e)
		{
			InfoChanged?.Invoke(_sender, _e);
		}
	}
}
