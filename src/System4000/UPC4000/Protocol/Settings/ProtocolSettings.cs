/*
 * Holds a setting's value as a string that starts empty.
 */
namespace System4000.UPC4000.Protocol.Settings
{
	public class ProtocolSettings
	{
		public ProtocolSettings()
		{
			Value = "";
		}

		public string Value
		{
			get;
			set;
		}

		public void SetValueFromBoolean(bool _boolValue)
		{
			Value = _boolValue ? "1" : "0";
		}

		public int ValueToInt()
		{
			int retVal = 0;
			// If parsing fails, TryParse sets retVal to 0, so an empty or non-numeric Value reads
			// as 0.
			int.TryParse(Value, out retVal);
			return retVal;
		}
	}
}
