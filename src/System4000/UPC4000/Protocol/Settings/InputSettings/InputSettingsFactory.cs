/*
 * Shortcuts that create bit, number and action settings, all with an empty member name.
 */
using System;

namespace System4000.UPC4000.Protocol.Settings.InputSettings
{
	public static class InputSettingsFactory
	{
		/// <summary>
		/// Fixes the index at 0; only the mask and texts vary.
		/// </summary>
		public static InputSettingsDefinition CreateOptionFlagsSetting(uint _bitmask, string _text, string _hint)
		{
			return new BitInputSetting("", 0, _bitmask, _text, _hint);
		}

		/// <summary>
		/// Builds the same BitInputSetting as CreateSysBitSetting for equal arguments.
		/// </summary>
		public static InputSettingsDefinition CreateDummyBitSetting(int _index, uint _bitmask, string _text, string _hint)
		{
			return new BitInputSetting("", _index, _bitmask, _text, _hint);
		}

		/// <summary>
		/// Number setting limited to 255.
		/// </summary>
		public static InputSettingsDefinition CreateDummyValueSetting(int _index, string _text, string _hint)
		{
			return new NumberInputSetting("", 255, _index, _text, _hint);
		}

		public static InputSettingsDefinition CreateSysBitSetting(int _index, uint _bitmask, string _text, string _hint)
		{
			return new BitInputSetting("", _index, _bitmask, _text, _hint);
		}

		/// <summary>
		/// Like CreateOptionFlagsSetting, this uses index 0 with a caller-given mask.
		/// </summary>
		public static InputSettingsDefinition CreateLkgdispSetting(uint _bitmask, string _text, string _hint)
		{
			return new BitInputSetting("", 0, _bitmask, _text, _hint);
		}

		public static InputSettingsDefinition CreateSioProtChkSetting(string _text, string _hint)
		{
			// Number setting fixed at index 1 with maximum 255.
			return new NumberInputSetting("", 255, 1, _text, _hint);
		}

		public static InputSettingsDefinition CreateActionSetting(Action<object> action, string actionText, object actionParam, string _text, string _hint)
		{
			return new ActionInputSetting(action, actionText, actionParam, _text, _hint);
		}
	}
}
