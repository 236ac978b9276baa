/*
 * Keeps one static table, shared by all callers, that maps each output-setting id to a WPF
 * visibility and an optional description; SetVisibility writes it, and it is read one id at a time
 * or filtered to Visible entries.
 */
using static SYLELIA.System4000.QUAVIDEXOutputSettings;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace System4000.UPC4000.Windows
{
	public static class VisibilityManager
	{
		private static readonly Dictionary<QUAVIDEXOutputSettings_SettingsIdEnum, (Visibility visibility, string description)> visibilityDictionary = new Dictionary<QUAVIDEXOutputSettings_SettingsIdEnum, (Visibility, string)>();

		public static void SetVisibility(QUAVIDEXOutputSettings_SettingsIdEnum key, Visibility visibility, string description = null)
		{
			// Overwrites any earlier entry, so the last call for a key wins.
			visibilityDictionary[key] = (visibility, description);
		}

		public static (Visibility visibility, string description) GetVisibility(QUAVIDEXOutputSettings_SettingsIdEnum key)
		{
			// Ids that were never set read as Hidden with no description instead of throwing.
			return visibilityDictionary.TryGetValue(key, out var value) ? value : (Visibility.Hidden, null);
		}

		public static Dictionary<QUAVIDEXOutputSettings_SettingsIdEnum, (Visibility visibility, string description)> GetVisibleOutputSettings()
		{
			// Builds a new dictionary, leaving out Hidden and Collapsed entries.
			return visibilityDictionary.Where(x => x.Value.visibility == Visibility.Visible)
									   .ToDictionary(x => x.Key, x => x.Value);
		}
	}
}
