// A second CopySingleEntry of the logic table, written against another connection model
// (Source/Target fields, records built from element types). Nothing calls it; the copy that the
// WELVIREL export uses is WELVIRELImportExport.CopySingleEntry. This file stays out of the build.
using SYLELIA.System4000;

namespace Controls
{
public partial class LogicTable
{
	public ConnectEntry CopySingleEntry(ConnectEntry _Input)
	{
		var _ConnectEntry = new ConnectEntry();
		_ConnectEntry.SourceType = _Input.SourceType;
		_ConnectEntry.Source = _Input.Source;
		_ConnectEntry.SourceDesc = _Input.SourceDesc;
		_ConnectEntry.TargetType = _Input.TargetType;
		_ConnectEntry.Target = _Input.Target;
		_ConnectEntry.TargetDesc = _Input.TargetDesc;
		_ConnectEntry.fieldbus_topology = _Input.fieldbus_topology;
		_ConnectEntry.RackIndex = _Input.RackIndex;
		_ConnectEntry.SlotNumber = _Input.SlotNumber;
		_ConnectEntry.BitPosition = _Input.BitPosition;
		_ConnectEntry.Target_PSB = _Input.Target_PSB;
		_ConnectEntry.Target_Fieldbus = _Input.Target_Fieldbus;
		_ConnectEntry.MadeWithoutReference = _Input.MadeWithoutReference;

		
		// New input and output objects are made, so the copy shares none of them with the source
		// entry.
		foreach (TKDIMTIn item in _Input.Inputs)
		{
			var _in = new TKDIMTIn(item.ElementType, item.aEntryPort, item.ConVar, item.IOAdress);
			// UseCycle is stored as 1 for true; any other value reads as false.
			_ConnectEntry.Inputs.Add(new InputElement(this, _in, "", (item.UseCycle == 1) ? true : false));
		}

		foreach (var item in _Input.Outputs)
		{
			TKDIMTOut _out = new TKDIMTOut(item.ElementType, item.fbType, item.fbNumber, item.bitPosition, item.ConVar);
			_ConnectEntry.Outputs.Add(new OutputElement(this, _out, (item.UseCycle == 1) ? true : false));
		}

		return _ConnectEntry;
	}
}
}
