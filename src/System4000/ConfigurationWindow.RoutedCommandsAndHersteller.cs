/*
 * Declares the window's static routed commands and one dispatch method per manufacturer key, each
 * mapping a protocol name to a settings handler. Every Hersteller_ method upper-cases the protocol
 * string and tests it against a fixed chain of literals with exact, ordinal equality. It passes
 * the setting type, and for Hersteller_NOTIFIER the element type, to the handler of the first
 * literal that matches. A protocol that matches no literal changes nothing, and a null protocol
 * throws NullReferenceException from ToUpper before any test. Every method also tests the
 * ForceOpen literal, which always routes to RefreshOptionsVisibility.
 */
using System;
using System.ComponentModel;
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Markup;

namespace System4000
{
	public partial class ConfigurationWindow : Window, INotifyPropertyChanged, IComponentConnector, IStyleConnector
	{
		/// <summary>
		/// A RoutedCommand carries no logic of its own: when a control raises it, WPF routes it up
		/// the element tree to the first CommandBinding for that command, which decides CanExecute
		/// and runs Executed. The fields are static, so each command object is created once and
		/// shared by every ConfigurationWindow instance.
		/// </summary>
		public static RoutedCommand NewRule_Command = new RoutedCommand();
		public static RoutedCommand NewExceptionRule_Command = new RoutedCommand();
		public static RoutedCommand NewPager_Command = new RoutedCommand();
		public static RoutedCommand NewPagerGroup_Command = new RoutedCommand();
		public static RoutedCommand NewOperation_Command = new RoutedCommand();
		public static RoutedCommand RemoveOperationRow_Command = new RoutedCommand();
		public static RoutedCommand NewControlCondition_Command = new RoutedCommand();
		public static RoutedCommand RemoveControlConditionRow_Command = new RoutedCommand();
		public static RoutedCommand RemoveGruppenIntervallRow_Command = new RoutedCommand();
		public static RoutedCommand RemoveSteuergruppenIntervallRow_Command = new RoutedCommand();
		public static RoutedCommand RemoveZentralenIntervallRow_Command = new RoutedCommand();
		public static RoutedCommand NewIntervallRow_Command = new RoutedCommand();
		public static RoutedCommand AddTimeInterrupt_Command = new RoutedCommand();
		public static RoutedCommand RemoveTimeInterrupt_Command = new RoutedCommand();
		public static RoutedCommand AddSystemInterrupt_Command = new RoutedCommand();
		public static RoutedCommand RemoveSystemInterrupt_Command = new RoutedCommand();
		public static RoutedCommand AddProgrammedFunctions_Command = new RoutedCommand();
		public static RoutedCommand RemoveProgrammedFunctions_Command = new RoutedCommand();
		public static RoutedCommand EditProgrammedFunctions_Command = new RoutedCommand();
		public static RoutedCommand AddLogicRecord_Up_Command = new RoutedCommand();
		public static RoutedCommand AddLogicRecord_Down_Command = new RoutedCommand();
		public static RoutedCommand RemoveLogicRecord_Command = new RoutedCommand();
		public static RoutedCommand CheckLogicRecords_Command = new RoutedCommand();
		public static RoutedCommand NextLineStep_Command = new RoutedCommand();
		public static RoutedCommand NextLineBreakpoint_Command = new RoutedCommand();
		public static RoutedCommand NextLinePause_Command = new RoutedCommand();
		public static RoutedCommand StartWELVIRELSimulation_Command = new RoutedCommand();
		public static RoutedCommand EndWELVIRELSimulation_Command = new RoutedCommand();
		public static RoutedCommand SendWELVIRELSimulationRecord_Command = new RoutedCommand();
		public static RoutedCommand DeleteWELVIRELSimulationRecord_Command = new RoutedCommand();
		public static RoutedCommand DeleteDebugResults_Command = new RoutedCommand();
		public static RoutedCommand SaveDebugResults_Command = new RoutedCommand();
		public static RoutedCommand AddKDFIMTIn_Command = new RoutedCommand();
		public static RoutedCommand DeleteKDFIMTIn_Command = new RoutedCommand();
		public static RoutedCommand OpenWELVIRELInFile_Command = new RoutedCommand();
		public static RoutedCommand ImportAllWELVIRELInFiles_Command = new RoutedCommand();
		public static RoutedCommand ExportAllWELVIRELIn_Command = new RoutedCommand();
		public static RoutedCommand DeleteWELVIRELInFile_Command = new RoutedCommand();
		public static RoutedCommand ImportFunction_Command = new RoutedCommand();
		public static RoutedCommand ExportFunction_Command = new RoutedCommand();
		public static RoutedCommand AddWELVIRELLegend_Command = new RoutedCommand();
		public static RoutedCommand DeleteWELVIRELLegend_Command = new RoutedCommand();
		public static RoutedCommand NewEventFilterRow_Command = new RoutedCommand();
		public static RoutedCommand RemoveEventFilterRow_Command = new RoutedCommand();
		public static RoutedCommand ImportMiderelIspFile_Command = new RoutedCommand();
		public static RoutedCommand NewMiderelIspRow_Command = new RoutedCommand();
		public static RoutedCommand RemoveMiderelIspRow_Command = new RoutedCommand();
		public static RoutedCommand ImportBoschOffsettable_Command = new RoutedCommand();
		public static RoutedCommand NewBoschOffsettableRow_Command = new RoutedCommand();
		public static RoutedCommand RemoveBoschOffsettableRow_Command = new RoutedCommand();
		public static RoutedCommand ImportNotifierMappingTable_Command = new RoutedCommand();
		public static RoutedCommand ClearNotifierMappingTable_Command = new RoutedCommand();
		public static RoutedCommand EditOriginalTextRule_Command = new RoutedCommand();
		public static RoutedCommand UpdateGsmProperty_Command = new RoutedCommand();
		public static RoutedCommand NewModbusRow_Command = new RoutedCommand();
		public static RoutedCommand RemoveModbusRow_Command = new RoutedCommand();
		public static RoutedCommand ImportDataFile_Command = new RoutedCommand();
		public static RoutedCommand NewTDERow_Command = new RoutedCommand();
		public static RoutedCommand RemoveTDERow_Command = new RoutedCommand();
		public static RoutedCommand ChachTDE_Command = new RoutedCommand();
		/// <summary>
		/// OK and Cancel are two distinct command objects, so a binding can tell which of them
		/// closed the window.
		/// </summary>
		public static RoutedCommand CloseWindowOK_Command = new RoutedCommand();
		public static RoutedCommand CloseWindowCancel_Command = new RoutedCommand();
		public static RoutedCommand RemoveCTERow_Command = new RoutedCommand();
		public static RoutedCommand NewCTERow_Command = new RoutedCommand();
		public static RoutedCommand RemoveCTERow2_Command = new RoutedCommand();
		public static RoutedCommand NewCTERow2_Command = new RoutedCommand();
		public static RoutedCommand ReInitialCTERow_Command = new RoutedCommand();
		public static RoutedCommand NewGrafikLogoFileSave_Command = new RoutedCommand();
		public static RoutedCommand NewGrafikLogoFileSaveAll_Command = new RoutedCommand();
		public static RoutedCommand NewGrafikLogoFileSaveToHDD_Command = new RoutedCommand();
		public static RoutedCommand LogoFileSave_Command = new RoutedCommand();

		/// <summary>
		/// Tests NOVAR3070 first, then the ForceOpen literal, then NovarTSC and the 3380 literal.
		/// This is the only dispatcher that does not test ForceOpen last, although with exact
		/// equality the order does not change which handler runs.
		/// </summary>
		public void Hersteller_NOVAR(string _protocol, ConfigurationWindow.HerstellerSettingType _typ)
		{
			// ToUpper uses the current culture and returns a new string, so an input such as
			// novar3070 reaches the same branch as NOVAR3070.
			string a = _protocol.ToUpper();
			if (!("NOVAR3070".Equals(a)))
			{
				if (!("CPRG».txt S2-2222 RS232, EN54-21 ForceOpen".Equals(a)))
				{
					// Either of the two literals leads to SaveHerstellerSettings; both returns
					// here end the method exactly as falling off its end would.
					if ("NovarTSC".Equals(a) || "CPRG».txt 3380 RS232, EN54-21".Equals(a))
					{
						this.SaveHerstellerSettings(_typ);
						return;
					}
					return;
				}
				else
				{
					// There is no return in this branch, but nothing follows the if, so control
					// still leaves the method right after RefreshOptionsVisibility.
					this.RefreshOptionsVisibility(_typ);
				}
			}
			else
			{
				this.ApplyHerstellerSettings(_typ);
				return;
			}
		}

		/// <summary>
		/// The only dispatcher with a third parameter. The element type is passed unchanged to the
		/// element-settings handlers but not to RefreshOptionsVisibility, which takes only the
		/// setting type.
		/// </summary>
		public void Hersteller_NOTIFIER(string _protocol, ConfigurationWindow.HerstellerSettingType _typ, GlobalViewItem.ElementType _gviTyp)
		{
			string a = _protocol.ToUpper();
			// Example: input en54-77 becomes EN54-77 and matches here, so the call goes to
			// ApplyPrimaryElementSettings and from there to ApplyElementSettings. Because equality
			// is exact, EN54-77 FME921 does not stop here and reaches the combined test further
			// down.
			if (!("EN54-77".Equals(a)))
			{
				if (!("EN54-13".Equals(a)))
				{
					// The E32 literal and EN54-77 FME921 call ApplyElementSettings directly, the
					// same handler that the EN54-77 and EN54-13 wrappers end in. All four NOTIFIER
					// keys therefore produce the same settings.
					if (!("CPRG».txt NOTIFIER E32 RS232, EN54-21".Equals(a) || "EN54-77 FME921".Equals(a)))
					{
						if ("CPRG».txt S2-2222 RS232, EN54-21 ForceOpen".Equals(a))
						{
							this.RefreshOptionsVisibility(_typ);
							return;
						}
						return;
					}
					else
					{
						this.ApplyElementSettings(_typ, _gviTyp);
					}
				}
				else
				{
					this.ApplySecondaryElementSettings(_typ, _gviTyp);
					return;
				}
			}
			else
			{
				this.ApplyPrimaryElementSettings(_typ, _gviTyp);
				return;
			}
		}

		/// <summary>
		/// DMATsmart-2_2311 is also tested by Hersteller_MINIMAX, Hersteller_IHD and
		/// Hersteller_UTC, always with SaveSettingsFromControls. Changing that handler affects all
		/// four manufacturers.
		/// </summary>
		public void Hersteller_DETECTOMAT(string _protocol, ConfigurationWindow.HerstellerSettingType _typ)
		{
			string a = _protocol.ToUpper();
			if (!("DMATsmart-2_2311".Equals(a)))
			{
				if (!("DMATsmart-2_1553".Equals(a)))
				{
					if (!("PROTOCOL_PLACEHOLDER_1".Equals(a)))
					{
						if ("CPRG».txt S2-2222 RS232, EN54-21 ForceOpen".Equals(a))
						{
							this.RefreshOptionsVisibility(_typ);
							return;
						}
						return;
					}
					else
					{
						this.ApplyPrimarySettings(_typ);
					}
				}
				else
				{
					this.ApplySettingsToView(_typ);
				}
			}
			else
			{
				this.SaveSettingsFromControls(_typ);
				return;
			}
		}

		/// <summary>
		/// DMATsmart-2_1750 goes to ApplyValueRules and DMATsmart-2_2311 to
		/// SaveSettingsFromControls. The two tests can never both match, so swapping them would not
		/// change which handler runs.
		/// </summary>
		public void Hersteller_MINIMAX(string _protocol, ConfigurationWindow.HerstellerSettingType _typ)
		{
			string a = _protocol.ToUpper();
			if (!("DMATsmart-2_1750".Equals(a)))
			{
				if (!("DMATsmart-2_2311".Equals(a)))
				{
					if ("CPRG».txt S2-2222 RS232, EN54-21 ForceOpen".Equals(a))
					{
						this.RefreshOptionsVisibility(_typ);
						return;
					}
					return;
				}
				else
				{
					this.SaveSettingsFromControls(_typ);
				}
			}
			else
			{
				this.ApplyValueRules(_typ);
				return;
			}
		}

		/// <summary>
		/// Each of the two SYLELIA-specific strings calls its own handler. Any other value except the
		/// ForceOpen string does nothing.
		/// </summary>
		public void Hersteller_SYLELIA(string _protocol, ConfigurationWindow.HerstellerSettingType _typ)
		{
			string a = _protocol.ToUpper();
			if (!("Sylelia-EN864-2".Equals(a)))
			{
				if (!("Basispaket, Fehler: 0x03, 0x6B, 0x6D, 0x6E".Equals(a)))
				{
					if ("CPRG».txt S2-2222 RS232, EN54-21 ForceOpen".Equals(a))
					{
						this.RefreshOptionsVisibility(_typ);
						return;
					}
					return;
				}
				else
				{
					this.ApplySettingsToView(_typ);
				}
			}
			else
			{
				// The Sylelia-EN864-2 key goes to ApplyVisibilityRules, while the other key shares
				// ApplySettingsToView with DMATsmart-2_1553 in Hersteller_DETECTOMAT.
				this.ApplyVisibilityRules(_typ);
			}
		}

		public void Hersteller_IHD(string _protocol, ConfigurationWindow.HerstellerSettingType _typ)
		{
			string a = _protocol.ToUpper();
			// Only one key besides ForceOpen is recognised, and it is handled exactly as in
			// Hersteller_DETECTOMAT, Hersteller_MINIMAX and Hersteller_UTC.
			if (!("DMATsmart-2_2311".Equals(a)))
			{
				if ("CPRG».txt S2-2222 RS232, EN54-21 ForceOpen".Equals(a))
				{
					this.RefreshOptionsVisibility(_typ);
					return;
				}
				return;
			}
			else
			{
				this.SaveSettingsFromControls(_typ);
				return;
			}
		}

		/// <summary>
		/// MIDEREL checks four specific protocol keys, each with its own handler. Add a new key
		/// before the ForceOpen check so that the order of the chain stays the same.
		/// </summary>
		public void Hersteller_MIDEREL(string _protocol, ConfigurationWindow.HerstellerSettingType _typ)
		{
			string a = _protocol.ToUpper();
			if (!("SecuExpert_1583".Equals(a)))
			{
				if (!("SecuExpert_1619".Equals(a)))
				{
					if (!("SecuExpert_2144".Equals(a)))
					{
						// Each MIDEREL key has a handler that no other dispatcher here uses.
						// PROTOCOL_PLACEHOLDER_2 goes to ApplySettingType2, while SecuExpert_1583
						// goes to ApplySettingType.
						if (!("PROTOCOL_PLACEHOLDER_2".Equals(a)))
						{
							if ("CPRG».txt S2-2222 RS232, EN54-21 ForceOpen".Equals(a))
							{
								this.RefreshOptionsVisibility(_typ);
								return;
							}
							return;
						}
						else
						{
							this.ApplySettingType2(_typ);
						}
					}
					else
					{
						this.ApplyHeader(_typ);
					}
				}
				else
				{
					this.ApplyQuadanorSettings(_typ);
				}
			}
			else
			{
				this.ApplySettingType(_typ);
				return;
			}
		}

		public void Hersteller_SIEMENS(string _protocol, ConfigurationWindow.HerstellerSettingType _typ)
		{
			string a = _protocol.ToUpper();
			// Example: XC70_7500 is unchanged by ToUpper and calls ApplyManufacturerSetting, and
			// XC70_7547 calls ApplyDefaults. Any other value, including the empty string, calls
			// nothing.
			if (!("XC70_7500".Equals(a)))
			{
				if (!("XC70_7547".Equals(a)))
				{
					if ("CPRG».txt S2-2222 RS232, EN54-21 ForceOpen".Equals(a))
					{
						this.RefreshOptionsVisibility(_typ);
						return;
					}
					return;
				}
				else
				{
					this.ApplyDefaults(_typ);
				}
			}
			else
			{
				this.ApplyManufacturerSetting(_typ);
				return;
			}
		}

		public void Hersteller_ZETTLER(string _protocol, ConfigurationWindow.HerstellerSettingType _typ)
		{
			string a = _protocol.ToUpper();
			// EN54-51 selects ApplyLabelVisibility and EN14604-3_19 selects ApplyGridsAndChecks.
			// Neither literal contains a lowercase letter, so any casing of the input reaches
			// them.
			if (!("EN54-51".Equals(a)))
			{
				if (!("EN14604-3_19".Equals(a)))
				{
					if ("CPRG».txt S2-2222 RS232, EN54-21 ForceOpen".Equals(a))
					{
						this.RefreshOptionsVisibility(_typ);
						return;
					}
					return;
				}
				else
				{
					this.ApplyGridsAndChecks(_typ);
				}
			}
			else
			{
				this.ApplyLabelVisibility(_typ);
				return;
			}
		}

		public void Hersteller_UTC(string _protocol, ConfigurationWindow.HerstellerSettingType _typ)
		{
			string a = _protocol.ToUpper();
			// 3218-1.9_26-25-15 contains no letters, so ToUpper leaves it unchanged and it always
			// reaches ApplyHeaderState. This handler is distinct from ApplyHeaderVisibility, which
			// Hersteller_NSC uses.
			if (!("3218-1.9_26-25-15".Equals(a)))
			{
				if (!("DMATsmart-2_2311".Equals(a)))
				{
					if ("CPRG».txt S2-2222 RS232, EN54-21 ForceOpen".Equals(a))
					{
						this.RefreshOptionsVisibility(_typ);
						return;
					}
					return;
				}
				else
				{
					this.SaveSettingsFromControls(_typ);
				}
			}
			else
			{
				this.ApplyHeaderState(_typ);
				return;
			}
		}

		public void Hersteller_NSC(string _protocol, ConfigurationWindow.HerstellerSettingType _typ)
		{
			string a = _protocol.ToUpper();
			// Like Hersteller_IHD, this chain recognises a single key besides ForceOpen.
			// BMANCH_3.5 selects ApplyHeaderVisibility, and every other value returns without a
			// call.
			if (!("BMANCH_3.5".Equals(a)))
			{
				if ("CPRG».txt S2-2222 RS232, EN54-21 ForceOpen".Equals(a))
				{
					this.RefreshOptionsVisibility(_typ);
					return;
				}
				return;
			}
			else
			{
				this.ApplyHeaderVisibility(_typ);
				return;
			}
		}


		/// <summary>
		/// The NOTIFIER protocols EN54-77 and EN54-13 show and store the same element settings as
		/// the other NOTIFIER protocols (ApplyElementSettings).
		/// </summary>
		private void ApplyPrimaryElementSettings(HerstellerSettingType _typ, GlobalViewItem.ElementType _gviTyp)
		{
			this.ApplyElementSettings(_typ, _gviTyp);
		}

		/// <summary>
		/// The EN54-13 branch of Hersteller_NOTIFIER calls this wrapper rather than
		/// ApplyElementSettings, so changing this body affects only EN54-13. EN54-77 and the two
		/// keys that call ApplyElementSettings directly are left unchanged.
		/// </summary>
		private void ApplySecondaryElementSettings(HerstellerSettingType _typ, GlobalViewItem.ElementType _gviTyp)
		{
			this.ApplyElementSettings(_typ, _gviTyp);
		}
	}
}
