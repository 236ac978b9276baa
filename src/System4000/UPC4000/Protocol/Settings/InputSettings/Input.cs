namespace System4000.UPC4000.Protocol.Settings.InputSettings
{
	/// <summary>
	/// Raw configuration values of an input that the protocol providers offer as settings: each
	/// member is the index of the raw value the setting is stored in (index 0 holds the option
	/// flags of the base list).
	/// </summary>
	public static class Input
	{
		public static class FS20
		{
			public enum Operate
			{
				OperatorOnOffWithAddress = 1,
				OperatorDimWithAddress,
				OperatorAlarmWithAddress,
				OperatorSpecialActions,
				OperatorEmergency
			}
		}

		public static class MX2
		{
			public enum Operate
			{
				OperatorOnOffWithAddress = 1,
				OperatorDimWithAddress,
				OperatorAlarmWithAddress,
				OperatorSpecialActions
			}
		}

		public static class Notifier
		{
			public enum Operate
			{
				AlarmWithAddress = 1
			}
		}

		public static class Constants
		{
			public const uint ValueForTet = 1;
		}
	}
}
