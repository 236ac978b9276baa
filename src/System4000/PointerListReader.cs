using System;
using SOLRETEC;

namespace System4000
{
	/// <summary>
	/// Reads the pointer list of a device (or of the device routed behind it).
	/// </summary>
	public class PointerListReader : SOLRETECTask
	{
		public SOLRETEC_Pointerlist PointerList { get; private set; }
		public bool AllBits { get; private set; }
		public byte SepAdr { get; private set; }
		public bool RoutingEnabled { get; private set; }

		public PointerListReader(byte _devAdr, EventHandler _handler, bool allBits, string _description)
			: this(_devAdr, _handler, allBits, 0, false, _description)
		{
		}

		public PointerListReader(byte _devAdr, EventHandler _handler, bool allBits, byte _sepDevAdr, bool _routingEnabled, string _description)
			: base(_devAdr, _handler, false, _description)
		{
			this.AllBits = allBits;
			this.SepAdr = _sepDevAdr;
			this.RoutingEnabled = _routingEnabled;
		}

		public override void Start()
		{
			StartTask();
		}

		protected override void DoWork()
		{
			this.PointerList = ReadPointerList(this.SepAdr, this.RoutingEnabled);
			SOLRETECTaskCompleted(this.PointerList != null);
		}
	}
}
