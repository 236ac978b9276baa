/*
 * Base for one configurable protocol setting. Index and Bitmask locate it in the raw values, and
 * Text and Hint describe it. Subclasses convert between the inherited string Value and a raw uint.
 * InitValueFromRawBytes loads Value. GetValueBasedOnPrevious produces the new raw value from the
 * previous one, so bits belonging to other settings can be preserved.
 */
namespace System4000.UPC4000.Protocol.Settings.InputSettings
{
	public abstract class InputSettingsDefinition : ProtocolSettings
	{
		public enum DefinitionType
		{
			Number,
			Character,
			Bit,
			Action
		}
		
		public abstract uint GetValueBasedOnPrevious(uint _prevValue);

		public abstract void InitValueFromRawBytes(uint _rawBytes);

		public InputSettingsDefinition(string _name, DefinitionType _type, int _index, uint _bitmask, string _text, string _hint)
		{
			MemberName = _name;
			Type = _type;
			Index = _index;
			Bitmask = _bitmask;
			Text = _text;
			Hint = _hint;
		}

		public DefinitionType Type
		{
			get;
			set;
		}

		public string MemberName
		{
			get;
			set;
		}
		
		public string Text
		{
			get;
			set;
		}

		public int Index
		{
			get;
			set;
		}

		public uint Bitmask
		{
			get;
			set;
		}

		public string Hint
		{
			get;
			set;
		}
	}
}
