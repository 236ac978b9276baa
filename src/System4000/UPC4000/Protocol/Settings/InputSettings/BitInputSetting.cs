/*
 * A setting that maps one on/off Value onto the bits of Bitmask inside a raw value. Only those
 * bits change, so other settings sharing the index keep theirs.
 */
namespace System4000.UPC4000.Protocol.Settings.InputSettings
{
	public class BitInputSetting : InputSettingsDefinition
	{
		public BitInputSetting(string _name, int _index, uint _bitmask, string _text, string _hint)
			: base(_name, DefinitionType.Bit, _index, _bitmask, _text, _hint)
		{ }

		public override uint GetValueBasedOnPrevious(uint _prevValue)
		{
			// A nonzero Value yields the whole mask and zero yields 0. For example, with mask 4,
			// Value "1" and previous 3, the result is (3 & ~4) | 4 = 7.
			uint clearedValue = (uint)(((ValueToInt() != 0) ? 1.0 : 0.0) * Bitmask);
			return (_prevValue & ~Bitmask) | clearedValue;
		}

		public override void InitValueFromRawBytes(uint _rawBytes)
		{
			// Value is "1" if any masked bit is set, otherwise "0".
			Value = (((_rawBytes & Bitmask) > 0) ? 1 : 0).ToString();
		}
	}
}
