/*
 * A numeric setting with mask 0xff and a MaxValue kept alongside it.
 */
namespace System4000.UPC4000.Protocol.Settings.InputSettings
{
	public class NumberInputSetting : InputSettingsDefinition
	{
		public NumberInputSetting(string _name, uint _maxValue, int _index, string _text, string _hint)
			: base(_name, DefinitionType.Number, _index, 0xff, _text, _hint)
		{
			MaxValue = _maxValue;
		}

		public uint MaxValue { get; set; }

		public override uint GetValueBasedOnPrevious(uint _prevValue)
		{
			uint uRetVal;
			// If Value does not parse as a uint (empty, negative, non-numeric or too large), the
			// previous raw value is returned unchanged.
			if (uint.TryParse(Value, out uRetVal))
				return uRetVal;
			else
				return _prevValue;
		}

		public override void InitValueFromRawBytes(uint _rawBytes)
		{
			Value = _rawBytes.ToString();
		}
	}
}
