/*
 * Drives a dual-ring device addressing sequence by reacting to master operation results.
 * HandleMasterResult traces each result and, on Success or Acknowledged, either finishes the
 * current side scan or has ApplyAddressAction resend the last recorded command. Finishing the
 * first side stores its last index and action in fields reached through SC_Help.In(), pings the
 * root device on the second side and switches voltage on. Finishing the second side stores its
 * data and reinitialises TD communication. The field addressAction is set before each
 * ExecuteCommand and read back when the next result arrives.
 */
using System;
using System.Linq;
using System.Windows;
using System4000;

namespace System4000.ServiceCommands
{
	public partial class DeviceCommunication
	{
		/// <summary>
		/// Success and Acknowledged are handled alike. Any other result is only traced. retryCount picks the
		/// branch: the first-side scan value finishes a side, and any other value retries.
		/// </summary>
		void HandleMasterResult(SOLRETEC.SOLRETEC_MasterOperationResult e)
		{
			// Every result, failures included, is traced with its enum name and the current
			// retryCount before any branching.
			DeviceCommunication_Message(dialog.GetMsg(Displays._3100.Parameter_Store.ProtocolTrace, Enum.GetName(typeof(SOLRETEC.SOLRETEC_MasterOperationResult), e), retryCount), true);

			switch (e)
			{
				case SOLRETEC.SOLRETEC_MasterOperationResult.Success:
				case SOLRETEC.SOLRETEC_MasterOperationResult.Acknowledged:
					// This switch sits inside the Success/Acknowledged case, so scan completion
					// and retries only follow a positive result; any other result ends after the
					// trace.
					switch (retryCount)
					{
							case DordaniaGlb.cComPraxis_nq_topologieScanFirstSide:
							{
								switch (addressAction)
								{
									case e_SET_ADDRESS_ACTION.PING_FIRST_SIDE:
									DeviceCommunication_Message(dialog.GetMsg(Displays._3100.UDP.FirstSide_Ok), true);
									break;
									case e_SET_ADDRESS_ACTION.PING_SECOND_SIDE:
									DeviceCommunication_Message(dialog.GetMsg(Displays._3100.UDP.SecondSide_Ok), true);
									break;
								}
								// When m_ServiceModeEnde is set, topology work stops and a local
								// restart is done instead.
								if (!m_ServiceModeEnde)
								{
									// aufbauÜberSio2 separates the two passes: true means the
									// first side has just finished, and clearing it below sends
									// the next positive result at this retryCount into the
									// second-side branch.
									if (SC_Help.In().aufbauÜberSio2)
									{
										DeviceCommunication_Message(DordaniaGlb.cNichtMultipleSio2_1);
										DeviceCommunication_Message(DordaniaGlb.cNichtMultipleSio2_2);
										SC_Help.In().aufbauÜberSio2 = false;

										SC_Help.In().topologieScanOtherSide_Start = true;
										// Example: with 10 entries in GviList the stored index is
										// 6.
										SC_Help.In().lastFirstSideGVI_IDX = (byte)(SC_Help.In().GviList.Count - 4);
										SC_Help.In().lastFirstSideAction = addressAction;

										// With two or fewer entries no second-side ping is sent
										// and the topology is reported invalid, though the values
										// stored above are kept.
										if (SC_Help.In().GviList.Count > 2)
										{
											// addressAction is PING_SECOND_SIDE only while this
											// ping is built and issued, then set back to
											// PING_FIRST_SIDE before the voltage switch.
											addressAction = e_SET_ADDRESS_ACTION.PING_SECOND_SIDE;
											string Str = "";
											ExecuteCommand(ServiceCommand.PING, SC_Help.In().GviList[SC_Help.In().rootGVI_IDX].ViewItem.DevAdr, NoticeLastRec.ON, BuildDualRingCommand(e_DUALSIO_ID.NR3, ServiceCommand.PING, e_MCMD.NR0, 5, 0, null, ref deviceAddress, ref allDualRingMan, ref Str));
											DeviceCommunication_Message(Str);
											
											addressAction = e_SET_ADDRESS_ACTION.PING_FIRST_SIDE;
											ExecuteCommand(ServiceCommand.SWITCH_VOLTAGE, DordaniaGlb.TD_ADR_MY, e_SWITCH_VOLTAGE.ON, e_SWITCH_VOLTAGE.ON);
										}
										else
										{
											DeviceCommunication_Message(DordaniaGlb.cUngueltigeTopologie);
										}
									}
									else
									{
										SC_Help.In().lastSecondSideAction = addressAction;

										// The left side is computed in int; when the test fails
										// the second-side index falls back to 0.
										if ((SC_Help.In().lastFirstSideGVI_IDX + 3 - SC_Help.In().GviList.Count) < 0xffff)
										{
											SC_Help.In().lastSecondSideGVI_IDX = (byte)(SC_Help.In().GviList.Count - 4);
										}
										else
										{
											SC_Help.In().lastSecondSideGVI_IDX = 0;
										}

										DeviceCommunication_Message(DordaniaGlb.cAufbauAbgeschlossen);
										// Ends the sequence by reinitialising TD communication
										// with all three flags false.
										DordaniaGlb.TDCommunication.Init_TD(this, false, false, false);
									}
								}
								else
								{
									DordaniaGlb.TDCommunication.LocalRestart(this, m_ServiceModeEnde, true);
								}
 							}
							break;
							
							default:
							{
								// lastRec must be non-empty because ApplyAddressAction resends it
								// and the message quotes its last entry.
								if ((uint)SC_Help.In().lastRec.Count > 0)
								{
									retryCount += 1;
									DeviceCommunication_Message(dialog.GetMsg(Displays._3100.Parameter_Notice.Retry, retryCount, Enum.GetName(typeof(e_SET_ADDRESS_ACTION), addressAction), SC_Help.In().lastRec.Last()), true);
									// The maximum shown is the literal 3; this method never
									// compares retryCount with it.
									DeviceCommunication_Message(dialog.GetMsg(Displays._3100.Parameter_Notice.RetryCount, retryCount, (byte)3), true);
									ApplyAddressAction(addressAction);
								}
								else
								{
									// Nothing is resent; the message reports retryCount + 1
									// against 3.
									DeviceCommunication_Message(dialog.GetMsg(Displays._3100.MsgBox.RetryFailedEnd, retryCount + 1, 3), true);
								}
							}
							break;
					}
					break;
			}
		}

		/// <summary>
		/// For the two ping actions, first issues a fresh ping to the root device on the matching
		/// dual-ring ID (NR1 for the first side, NR3 for the second). Any other action skips the
		/// ping.
		/// </summary>
		void ApplyAddressAction(e_SET_ADDRESS_ACTION action)
		{
			switch (action)
			{
				case e_SET_ADDRESS_ACTION.PING_FIRST_SIDE:
					{
						// addressAction holds ANSCHLUSS while the ping runs and is restored
						// afterwards, so the next result is still handled as this side.
						addressAction = e_SET_ADDRESS_ACTION.ANSCHLUSS;
						string Str = "";
						ExecuteCommand(ServiceCommand.PING, SC_Help.In().GviList[SC_Help.In().rootGVI_IDX].ViewItem.DevAdr, NoticeLastRec.ON, BuildDualRingCommand(e_DUALSIO_ID.NR1, ServiceCommand.PING, e_MCMD.NR0, 5, 0, null, ref deviceAddress, ref allDualRingMan, ref Str));
						DeviceCommunication_Message(Str, true);
						addressAction = e_SET_ADDRESS_ACTION.PING_FIRST_SIDE;
					}
					break;
					
				case e_SET_ADDRESS_ACTION.PING_SECOND_SIDE:
					{
						addressAction = e_SET_ADDRESS_ACTION.ANSCHLUSS;
						string Str = "";
						ExecuteCommand(ServiceCommand.PING, SC_Help.In().GviList[SC_Help.In().rootGVI_IDX].ViewItem.DevAdr, NoticeLastRec.ON, BuildDualRingCommand(e_DUALSIO_ID.NR3, ServiceCommand.PING, e_MCMD.NR0, 5, 0, null, ref deviceAddress, ref allDualRingMan, ref Str));
						DeviceCommunication_Message(Str, true);
						addressAction = e_SET_ADDRESS_ACTION.PING_SECOND_SIDE;
					}
					break;
			}
			// Runs for every action value, after any ping above.
			SendRecords(SC_Help.In().lastRec);
		}
		
		/// <summary>
		/// Sends TELNR_P_SET carrying TD_ADR_TD_A and TD_ADR_TD_B to both given IDs, byAddrA first.
		/// </summary>
		void SendAddressPair(e_DUALSIO_ID byAddrA, e_DUALSIO_ID byAddrB, e_SET_ADDRESS_ACTION bySideActionFirstSide)
		{
			addressAction = e_SET_ADDRESS_ACTION.FIRST_SIDE;
			string Str = "";
			ExecuteCommand(ServiceCommand.TELNR_P_SET, SC_Help.In().GviList[SC_Help.In().rootGVI_IDX].ViewItem.DevAdr, NoticeLastRec.ON, BuildDualRingCommand(byAddrA, ServiceCommand.TELNR_P_SET, e_MCMD.NR0, DordaniaGlb.TD_ADR_TD_A, DordaniaGlb.TD_ADR_TD_B, null, ref deviceAddress, ref allDualRingMan, ref Str));
			DeviceCommunication_Message(Str);
			// Queued after the first command only; the second command then goes out under the
			// caller's side action and without NoticeLastRec.ON.
			DordaniaGlb.VC.QuestionQueAdd(QUESTIONS.QUESTION_NOT_SEND_RETRY);

			addressAction = bySideActionFirstSide;
			Str = "";
			ExecuteCommand(ServiceCommand.TELNR_P_SET, SC_Help.In().GviList[SC_Help.In().rootGVI_IDX].ViewItem.DevAdr, null, BuildDualRingCommand(byAddrB, ServiceCommand.TELNR_P_SET, e_MCMD.NR0, DordaniaGlb.TD_ADR_TD_A, DordaniaGlb.TD_ADR_TD_B, null, ref deviceAddress, ref allDualRingMan, ref Str));
			DeviceCommunication_Message(Str);
		}

		private sealed partial class ProtocolTypeFilter
		{
			public GlobalViewItem ViewItem;
			public SYLELIA.System4000.QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum ProtTypeFirst;
			public SYLELIA.System4000.QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum ProtTypeSecond;
		}
	}
}
