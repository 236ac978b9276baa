/*
 * Supplies fixed scale limits for the global view canvas, plus its container size and a view
 * helper.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System4000.View;

// ReSharper disable once CheckNamespace
namespace System4000
{
	public partial class GlobalView : Canvas, INotifyPropertyChanged
	{
		public Size GlobalViewContainerSize { get; set; }


		/// <summary>
		/// Equals the minimum scale, 0.1, so the default sits at the bottom of the 0.1 to 1.0
		/// range.
		/// </summary>
		public static double c_GlobalViewDefaultScale
		{
			get { return 0.1; }
		}

		public static double c_GlobalViewMaxScale
		{
			get { return 1.0; }
		}

		/// <summary>
		/// Lies between the minimum 0.1 and maximum 1.0 scales.
		/// </summary>
		public static double c_GlobalViewMinForInfoScale
		{
			get { return 0.25; }
		}

		public static double c_GlobalViewMinScale
		{
			get { return 0.1; }
		}

		public ViewHelper m_ViewHelper { get; set; }
	}
}
