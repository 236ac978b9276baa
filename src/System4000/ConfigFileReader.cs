using SYLELIA.System4000;

namespace System4000
{
	/// <summary>
	/// The WELVIREL input records the output adapter window adds to an item's configuration: a new
	/// input, and its port (the free id of its slot, kept in the record's address) and id (the slot,
	/// kept in its group), both given as text as the configuration file holds them.
	/// </summary>
	public static class ConfigFileReader
	{
		public static TKDIMTIn NewWelvirel()
		{
			return new TKDIMTIn();
		}

		public static void WelvirelOutPortAdd(TKDIMTIn _welvirelIn, string _port)
		{
			_welvirelIn.Address = _port;
		}

		public static void WelvirelInIdAdd(TKDIMTIn _welvirelIn, string _id)
		{
			_welvirelIn.Group = _id;
		}
	}
}
