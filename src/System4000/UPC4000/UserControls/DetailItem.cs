/*
 * Holds two strings, Bezeichner and Wert, each read and written through a property without checks,
 * so both start as null and accept any value.
 */
using ExcelDataReader;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace System4000.UPC4000.UserControls
{
	public class DetailItem
	{
		/// <summary>
		/// Hidden from debugger views so that each value shows only once, under its property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string bezeichner;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string wert;

		public string Bezeichner
		{
			get
			{
				return bezeichner;
			}
			set
			{
				bezeichner = value;
			}
		}

		public string Wert
		{
			get
			{
				return wert;
			}
			set
			{
				wert = value;
			}
		}
	}
}
