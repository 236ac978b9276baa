using System;
using System4000.Properties;

namespace System4000
{
	public static class Functions
	{
		/// <summary>
		/// The text of the program's resources under _name; the name itself where there is none.
		/// </summary>
		public static string GetStringResource(string _name)
		{
			return Resources.ResourceManager.GetString(_name) ?? _name;
		}
	}
}
