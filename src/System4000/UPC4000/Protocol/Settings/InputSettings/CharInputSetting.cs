/*
 * A single-character setting stored as a character code with mask 0xff.
 */
namespace System4000.UPC4000.Protocol.Settings.InputSettings
{
	public class CharInputSetting : InputSettingsDefinition
	{
		public CharInputSetting(string _name, int _index, string _text, string _hint)
			: base(_name, DefinitionType.Character, _index, 0xff, _text, _hint)
		{
		}

		public override uint GetValueBasedOnPrevious(uint _prevValue)
		{
			// Returns the code of the first character and ignores the previous value. An empty
			// Value gives 0.
			if (Value.Length > 0)
			{
				return Value[0];
			}
			else
			{
				return 0;
			}
		}

		public override void InitValueFromRawBytes(uint _rawBytes)
		{
			// The raw value is converted to a char, keeping only its low 16 bits.
			Value = new string((char)_rawBytes, 1);
		}
	}
}
