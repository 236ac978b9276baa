using System;
using SYLELIA.System4000;

namespace System4000
{
	public partial class ConfigurationWindow
	{
		internal sealed partial class DelegateCache
		{
			/// <summary>
			/// The one instance whose methods the cached delegates below point at.
			/// </summary>
			internal static readonly DelegateCache Instance = new DelegateCache();

			internal static Func<TKDIMTIn, bool> WelvirelInFilterAlpha;

			internal static Func<TKDIMTIn, int> WelvirelInIntSelectorGamma;
		}
	}
}
