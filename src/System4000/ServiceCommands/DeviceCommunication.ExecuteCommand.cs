/*
 * Turns a service command and its parameters into one SOLRETEC_Record addressed to a device, then
 * sends it. The switch in ExecuteCommand builds the record per command: each case creates a new
 * record, sets its type and the device address, and most cases attach a data array holding the
 * command byte and bytes taken from param1 or param2. Commands the switch does not handle leave
 * the sentinel record in place, and nothing is sent for them. A built record may be stored in
 * SC_Help.In().lastRec, is announced through DeviceCommunication_Message, is recorded in
 * sentCommand and is then passed to SendRecords as a one-element list.
 */
using SOLRETEC;
using Singletons;
using System.Collections.Generic;

namespace System4000.ServiceCommands
{
	public partial class DeviceCommunication
	{
		/// <summary>
		/// param1 and param2 are typed as object and read according to the command: as byte arrays
		/// for the dual service mode, features and ring cases, or converted with
		/// InstanceHolder0818.ToByte for the address, state and voltage cases.
		/// </summary>
		private void ExecuteCommand(ServiceCommand scmd, byte deviceAddress, object param1, object param2)
		{
			// Starts as the shared StaticHolder0956.Record so that the reference check after the
			// switch can tell whether any case built a record.
			SOLRETEC_Record result = StaticHolder0956.Record;

			switch (scmd)
			{
				case ServiceCommand.SCMD_NONE:
					{
						// SCMD_NONE attaches no data array, and its service command comes from a
						// constant rather than from scmd.
						SOLRETEC_Record emptyRecord = InstanceHolder412.CreateRecord();
						SingletonHolder483.SetType(emptyRecord, (SOLRETEC_RecordType)IntConstants.GetValue(175348));
						InstanceHolder0959.SetServiceCommand(emptyRecord, (byte)IntConstants.GetValue(175352));
						StaticHolder0136.SetDeviceAddress(emptyRecord, deviceAddress);
						result = emptyRecord;
						break;
					}
				case ServiceCommand.SCMD_DUAL_SERVICEMODE:
					{
						// param1 must be a byte array long enough for both indexed reads,
						// otherwise the indexing throws before result is set and nothing is sent.
						byte[] serviceMode = ByteArrayCastHelper.CastToByteArray(param1);
						SOLRETEC_Record record = InstanceHolder412.CreateRecord();
						SingletonHolder483.SetType(record, (SOLRETEC_RecordType)IntConstants.GetValue(175356));
						StaticHolder0136.SetDeviceAddress(record, deviceAddress);
						SOLRETEC_Record dataRecord = record;
						byte[] data = ByteArrayFactory.CreateArray(IntConstants.GetValue(175360));
						data[IntConstants.GetValue(175364)] = (byte)scmd;
						data[IntConstants.GetValue(175368)] = serviceMode[IntConstants.GetValue(175372)];
						data[IntConstants.GetValue(175376)] = serviceMode[IntConstants.GetValue(175380)];
						StaticHolder074.SetData(dataRecord, data);
						result = record;
						break;
					}
				case ServiceCommand.SCMD_GETFEATURES:
					{
						// Uses the same layout as the dual service mode case but copies four bytes
						// from param1, so param1 needs enough elements for all four reads.
						byte[] serviceMode = ByteArrayCastHelper.CastToByteArray(param1);
						SOLRETEC_Record record = InstanceHolder412.CreateRecord();
						SingletonHolder483.SetType(record, (SOLRETEC_RecordType)IntConstants.GetValue(175384));
						StaticHolder0136.SetDeviceAddress(record, deviceAddress);
						SOLRETEC_Record dataRecord = record;
						byte[] data = ByteArrayFactory.CreateArray(IntConstants.GetValue(175388));
						data[IntConstants.GetValue(175392)] = (byte)scmd;
						data[IntConstants.GetValue(175396)] = serviceMode[IntConstants.GetValue(175400)];
						data[IntConstants.GetValue(175404)] = serviceMode[IntConstants.GetValue(175408)];
						data[IntConstants.GetValue(175412)] = serviceMode[IntConstants.GetValue(175416)];
						data[IntConstants.GetValue(175420)] = serviceMode[IntConstants.GetValue(175424)];
						StaticHolder074.SetData(dataRecord, data);
						result = record;
						break;
					}
				// Carries two single-byte parameters from param1 and param2 after the command
				// byte; SCMD_SWITCH_VOLTAGE below uses the same shape with its own type and length
				// constants.
				case ServiceCommand.SCMD_SETDEVADR:
					{
						SOLRETEC_Record record = InstanceHolder412.CreateRecord();
						SingletonHolder483.SetType(record, (SOLRETEC_RecordType)IntConstants.GetValue(175428));
						StaticHolder0136.SetDeviceAddress(record, deviceAddress);
						SOLRETEC_Record dataRecord = record;
						byte[] data = ByteArrayFactory.CreateArray(IntConstants.GetValue(175432));
						data[IntConstants.GetValue(175436)] = (byte)scmd;
						data[IntConstants.GetValue(175440)] = InstanceHolder0818.ToByte(param1);
						data[IntConstants.GetValue(175444)] = InstanceHolder0818.ToByte(param2);
						StaticHolder074.SetData(dataRecord, data);
						result = record;
						break;
					}
				case ServiceCommand.SCMD_GETDEVICESTATE:
					{
						SOLRETEC_Record record = InstanceHolder412.CreateRecord();
						SingletonHolder483.SetType(record, (SOLRETEC_RecordType)IntConstants.GetValue(175448));
						StaticHolder0136.SetDeviceAddress(record, deviceAddress);
						SOLRETEC_Record dataRecord = record;
						byte[] data = ByteArrayFactory.CreateArray(IntConstants.GetValue(175452));
						data[IntConstants.GetValue(175456)] = (byte)scmd;
						data[IntConstants.GetValue(175460)] = InstanceHolder0818.ToByte(param1);
						StaticHolder074.SetData(dataRecord, data);
						result = record;
						break;
					}
				// These seven commands share one request shape: the data array carries only the
				// command byte, so param1 and param2 are not read.
				case ServiceCommand.SCMD_MEASURE_VOLTAGE:
				case ServiceCommand.SCMD_GETDEVADR:
				case ServiceCommand.SCMD_GETSERIAL:
				case ServiceCommand.SCMD_MEASURE_RINGRESISTANCE:
				case ServiceCommand.SCMD_IS_FBF_CONNECTED:
				case ServiceCommand.SCMD_MEASURE_CURRENT:
				case ServiceCommand.SCMD_GETDUALALVETROE:
					{
						SOLRETEC_Record record = InstanceHolder412.CreateRecord();
						SingletonHolder483.SetType(record, (SOLRETEC_RecordType)IntConstants.GetValue(175464));
						StaticHolder0136.SetDeviceAddress(record, deviceAddress);
						SOLRETEC_Record dataRecord = record;
						byte[] data = ByteArrayFactory.CreateArray(IntConstants.GetValue(175468));
						data[IntConstants.GetValue(175472)] = (byte)scmd;
						StaticHolder074.SetData(dataRecord, data);
						result = record;
						break;
					}
				case ServiceCommand.SCMD_SWITCH_VOLTAGE:
					{
						SOLRETEC_Record record = InstanceHolder412.CreateRecord();
						SingletonHolder483.SetType(record, (SOLRETEC_RecordType)IntConstants.GetValue(175476));
						StaticHolder0136.SetDeviceAddress(record, deviceAddress);
						SOLRETEC_Record dataRecord = record;
						byte[] data = ByteArrayFactory.CreateArray(IntConstants.GetValue(175480));
						data[IntConstants.GetValue(175484)] = (byte)scmd;
						data[IntConstants.GetValue(175488)] = InstanceHolder0818.ToByte(param1);
						data[IntConstants.GetValue(175492)] = InstanceHolder0818.ToByte(param2);
						StaticHolder074.SetData(dataRecord, data);
						result = record;
						break;
					}
				case ServiceCommand.SCMD_DUAL_SEND_RINGMAN:
					{
						SOLRETEC_Record record = InstanceHolder412.CreateRecord();
						SingletonHolder483.SetType(record, (SOLRETEC_RecordType)IntConstants.GetValue(175496));
						StaticHolder0136.SetDeviceAddress(record, deviceAddress);
						// The data array is sized to the length of param2, so a 12-byte param2
						// gives a 12-byte array, which the copy below fills.
						StaticHolder074.SetData(record, ByteArrayFactory.CreateArray((int)ByteArrayLength.GetLength(ByteArrayCastHelper.CastToByteArray(param2))));
						result = record;
						// Copies through GetData(result), which is the array just attached to the
						// record, using source and destination offsets taken from constants.
						InstanceHolder04.Copy(ByteArrayCastHelper.CastToByteArray(param2), IntConstants.GetValue(175500), SingletonHolder0717.GetData(result), IntConstants.GetValue(175504), (int)ByteArrayLength.GetLength(ByteArrayCastHelper.CastToByteArray(param2)));
						break;
					}
			}

			// If no case matched, result is still the sentinel, and returning here skips logging,
			// the sentCommand update and sending.
			if (ReferenceEquals(result, StaticHolder0956.Record))
			{
				return;
			}

			// When param1 is null a constant decides; otherwise the choice depends on whether the
			// command byte equals a constant value.
			bool useNotice = param1 == null
				? (byte)IntConstants.GetValue(175512) != 0
				: (byte)scmd == IntConstants.GetValue(175508);

			if (useNotice)
			{
				// In this branch lastRec is replaced only when param1, cast to NoticeLastRec,
				// equals a constant; otherwise the previous lastRec stays.
				if ((int)NoticeLastRecCastHelper.CastToNoticeLastRec(param1) == IntConstants.GetValue(175516))
				{
					SC_Help sC_Help = SC_Help.In();
					List<SOLRETEC_Record> lastRec = FilterMonitor.CreateList(IntConstants.GetValue(175520));
					RecordListAdder.Add(lastRec, result);
					sC_Help.lastRec = lastRec;
				}
			}
			else
			{
				// Outside the notice branch, lastRec is always replaced by a fresh list holding
				// only this record.
				SC_Help sC_Help2 = SC_Help.In();
				List<SOLRETEC_Record> lastRec2 = FilterMonitor.CreateList(IntConstants.GetValue(175524));
				RecordListAdder.Add(lastRec2, result);
				sC_Help2.lastRec = lastRec2;
			}

			DeviceCommunication_Message(SingletonHolder0597.Format(ResourceStrings.GetString(142052), Mortise.GetName(SharedHolder002.GetTypeFromHandle(SetAddressActionTypeHandle.GetTypeHandle()), addressAction), result, deviceAddress), IntConstants.GetValue(175528) != 0);

			// This is a separate list from the one stored in lastRec, although both hold the same
			// record reference.
			List<SOLRETEC_Record> lastRec3 = FilterMonitor.CreateList(IntConstants.GetValue(175532));
			RecordListAdder.Add(lastRec3, result);
			// Set before SendRecords, so sentCommand already holds scmd while the send runs.
			sentCommand = scmd;
			bool flag = SendRecords(lastRec3);
		}
	}
}
