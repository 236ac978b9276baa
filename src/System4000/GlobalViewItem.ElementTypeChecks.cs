/*
 * Answers type-classification questions for a main-view item by comparing its TypeIDExtern (an
 * ElementType) against fixed lists of element types, telling callers which connections, address
 * edits and role groups apply to it. A few checks are static and take an ElementType, so a type
 * can be tested before any item exists, and some instance properties simply delegate to them.
 * Several connection checks first ask other classification properties, such as
 * IsElementType_NAK2000, and return false before their own switch runs. The lists overlap heavily,
 * so adding a new ElementType usually means touching several of these members.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Controls;

namespace System4000
{
	/// <summary>
	/// Hauptelement auf dem Hauptview 
	/// </summary>
	public partial class GlobalViewItem : ContentControl, ISelect, IGroup, INotifyPropertyChanged
	{
		/// <summary>
		/// Delegates to the static IsElementType_Protocol_Function so instance and type-only
		/// checks share one rule.
		/// </summary>
		public bool IsElementType_Protocol => IsElementType_Protocol_Function(TypeIDExtern);

		/// <summary>
		/// The result is exactly that of IsSpecialElementType for the same type; this method adds
		/// no rule of its own.
		/// </summary>
		public static bool IsElementType_Protocol_Function(ElementType _type)
		{
			return IsSpecialElementType(_type);
		}

		/// <summary>
		/// WELVIREL4000_AddOn, WELVIREL4000_Volumenstrom, WELVIREL7000_I9 and Module_Relay also appear in
		/// IsElementType_CanConnectToAddOn, so each of these passes both checks.
		/// </summary>
		public bool IsElementType_AddOn => (TypeIDExtern == ElementType.WELVIREL4000_AddOn ||
                                            TypeIDExtern == ElementType.WELVIREL4000_Volumenstrom ||
                                            TypeIDExtern == ElementType.WELVIREL7000_I9 ||
                                            TypeIDExtern == ElementType.Module_Relay);

		/// <summary>
		/// Holds all four IsElementType_AddOn types plus WELVIREL4000_Set, Module_Limiter,
		/// WELVIREL7000_I3 and WELVIREL7000_I5. So a WELVIREL4000_Set item can connect to an add-on
		/// without being one itself.
		/// </summary>
		public bool IsElementType_CanConnectToAddOn => (TypeIDExtern == ElementType.WELVIREL4000_AddOn ||
														TypeIDExtern == ElementType.WELVIREL4000_Volumenstrom ||
														TypeIDExtern == ElementType.WELVIREL4000_Set ||
														TypeIDExtern == ElementType.Module_Relay ||
														TypeIDExtern == ElementType.Module_Limiter ||
														TypeIDExtern == ElementType.WELVIREL7000_I9 ||
														TypeIDExtern == ElementType.WELVIREL7000_I3 ||
														TypeIDExtern == ElementType.WELVIREL7000_I5);

		/// <summary>
		/// Device_Modbus counts as QUADANOR here and also appears in
		/// IsElementType_CanConnectToKnoten, IsElementType_CanConnectToUPC and
		/// IsElementType_CanEditDevAdr, so one Modbus item passes all four checks.
		/// </summary>
		public bool IsElementType_QUADANOR => (TypeIDExtern == ElementType.UPC_QUADANOR ||
										  (TypeIDExtern == ElementType.WELVIREL7000_US) ||
										(TypeIDExtern == ElementType.Device_Modbus));

		/// <summary>
		/// Must stay in step with IsElementType_PRIRORIO_Function, which tests the same two types
		/// in the other order.
		/// </summary>
		public bool IsElementType_PRIRORIO => TypeIDExtern == ElementType.WELVIREL7000_PT ||
                                         TypeIDExtern == ElementType.WELVIREL7000_I6;

		/// <summary>
		/// Same two types as the instance property IsElementType_PRIRORIO, usable without an item
		/// instance.
		/// </summary>
		public static bool IsElementType_PRIRORIO_Function(ElementType _type) => _type == ElementType.WELVIREL7000_I6 || _type == ElementType.WELVIREL7000_PT;

		/// <summary>
		/// Passes the item's own TypeIDExtern to the static check, so both forms give the same
		/// answer for the same type.
		/// </summary>
		public bool IsElementType_IRAS => IsElementType_IRAS_Function(TypeIDExtern);

		/// <summary>
		/// Only the single type UPC_Knoten qualifies.
		/// </summary>
		public bool IsElementType_Knoten => (TypeIDExtern == ElementType.UPC_Knoten);

		public bool IsElementType_CanConnectToKnoten
		{
			get
			{
				// These exclusions run before the switch. An item for which any of the three
				// properties is true gets false even when its TypeIDExtern appears in the case
				// list below.
				if (IsElementType_NAK2000 ||
					IsElementType_NSK2000 ||
					IsElementType_SHP2000)
				{ return false; };

				// Unlike the SEP and UPC lists, Device_NAK6000_Kaeltemaschine_Boiler and
				// Device_ModulBetrieb are not listed, so they fall to default and return false.
				switch (TypeIDExtern)
				{
					case ElementType.Device_Modbus:
					case ElementType.Link_USB:
					case ElementType.Link_WLAN:
					case ElementType.Link_1S:
					case ElementType.Link_1A:
					case ElementType.Link_1E:
					case ElementType.Link_PowerCom:
					case ElementType.Device_NSK4000:
					case ElementType.Device_NAK4000:
					case ElementType.Device_NAK6000_Elektroheizung:
					case ElementType.Device_NAK6000_Kaeltemaschine:
					case ElementType.Device_NAK6000_ZentraleWWS:
						return true;
					default:
						return false;
				}
			}
		}

		/// <summary>
		/// Static so a type can be tested before an item exists. Unlike the SEP list, this one also
		/// admits Device_GLT, Device_Modbus and WELVIREL4000_USV.
		/// </summary>
		public static bool IsElementType_CanConnectToUPC(ElementType _type)
		{
			// This is a pure OR of equality tests with no guard. For example, Device_GLT returns
			// true here but false from IsElementType_CanConnectToSEP, because the SEP switch has
			// no case for it.
			return (_type == ElementType.Device_NAK4000
					|| _type == ElementType.Device_NAK6000_Elektroheizung
					|| _type == ElementType.Device_NAK6000_Kaeltemaschine
					|| _type == ElementType.Device_NAK6000_Kaeltemaschine_Boiler
					|| _type == ElementType.Device_NAK6000_ZentraleWWS
					|| _type == ElementType.Device_ModulBetrieb
					|| _type == ElementType.Device_GLT
					|| _type == ElementType.Device_NSK4000
					|| _type == ElementType.Device_Modbus
                    || _type == ElementType.WELVIREL4000_USV
					);
		}

		public bool IsElementType_CanConnectToSEP
		{
			get
			{
				// Only the NAK2000 flag is excluded here. The Knoten check also excludes NSK2000
				// and SHP2000.
				if (IsElementType_NAK2000)
				{ return false; }

				switch (TypeIDExtern)
				{
					case ElementType.Device_ModulBetrieb:
					case ElementType.Device_NSK4000:
					case ElementType.Device_NAK4000:
					case ElementType.Device_NAK6000_Elektroheizung:
					case ElementType.Device_NAK6000_Kaeltemaschine:
					case ElementType.Device_NAK6000_Kaeltemaschine_Boiler:
					case ElementType.Device_NAK6000_ZentraleWWS: return true;
					default: return false;
				};
			}
		}

		/// <summary>
		/// The guard and case list are identical to IsElementType_CanConnectToSEP. They are
		/// separate copies, so editing one leaves the other unchanged.
		/// </summary>
		public bool IsElementType_CanConnectToProtocol
		{
			get
			{
				if (IsElementType_NAK2000)
				{ return false; }

				switch (TypeIDExtern)
				{
					case ElementType.Device_ModulBetrieb:
					case ElementType.Device_NSK4000:
					case ElementType.Device_NAK4000:
					case ElementType.Device_NAK6000_Elektroheizung:
					case ElementType.Device_NAK6000_Kaeltemaschine:
					case ElementType.Device_NAK6000_Kaeltemaschine_Boiler:
					case ElementType.Device_NAK6000_ZentraleWWS: return true;
					default: return false;
				};
			}
		}

		public bool IsElementType_CanSetNexDevAdr
		{
			get
			{
				// An item flagged WELVIREL4000 gets false before the switch runs, whatever its
				// ElementType.
				if (IsElementType_WELVIREL4000)
				{ return false; }

				// Device_ModulBetrieb is missing from this list. Such an item can connect to SEP
				// and have its address edited, but this property gives false for it.
				switch (TypeIDExtern)
				{
					case ElementType.Device_NSK4000:
					case ElementType.Device_NAK4000:

					case ElementType.Device_NAK6000_Elektroheizung:
					case ElementType.Device_NAK6000_Kaeltemaschine:
					case ElementType.Device_NAK6000_Kaeltemaschine_Boiler:
					case ElementType.Device_NAK6000_ZentraleWWS: return true;
					default: return false;
				};
			}
		}

		/// <summary>
		/// There is no exclusion guard here, unlike the neighbouring checks. Device_Modbus and
		/// Device_ModulBetrieb are editable, yet neither passes IsElementType_CanSetNexDevAdr.
		/// </summary>
		public bool IsElementType_CanEditDevAdr
		{
			get
			{
				switch (TypeIDExtern)
				{
					case ElementType.Device_ModulBetrieb:
					case ElementType.Device_Modbus:
					case ElementType.Device_NSK4000:
					case ElementType.Device_NAK4000:
					case ElementType.Device_NAK6000_Elektroheizung:
					case ElementType.Device_NAK6000_Kaeltemaschine:
					case ElementType.Device_NAK6000_Kaeltemaschine_Boiler:
					case ElementType.Device_NAK6000_ZentraleWWS: return true;
					default: return false;
				};
			}
		}

		/// <summary>
		/// Covers the sixteen adapter types Adapter1 to Adapter16. Order in the OR chain does not
		/// change the result, since each term is a plain equality test.
		/// </summary>
		public bool IsElementType_Adapter =>
									(TypeIDExtern == ElementType.WELVIREL7000_Adapter7 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter2 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter3 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter4 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter1 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter5 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter6 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter8 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter9 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter10 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter11 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter12 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter13 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter14 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter15 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter16);

		// Adapter Eingang am Stammanschluss
		public bool IsElementType_Adapter_IN =>
									 TypeIDExtern == ElementType.WELVIREL7000_Adapter7;

		/// <summary>
		/// Every adapter type except WELVIREL7000_Adapter7; together with IsElementType_Adapter_IN this
		/// covers exactly the types in IsElementType_Adapter, so a new adapter type must be added
		/// to IsElementType_Adapter and to one of these two.
		/// </summary>
		public bool IsElementType_Adapter_OUT =>
									(TypeIDExtern == ElementType.WELVIREL7000_Adapter2 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter3 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter4 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter1 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter5 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter6 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter8 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter9 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter10 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter11 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter12 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter13 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter14 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter15 ||
									TypeIDExtern == ElementType.WELVIREL7000_Adapter16);

		/// <summary>
		/// Throws NullReferenceException when item is null. True only for the twelve listed WELVIREL4000
		/// types; any other ExternalProtocol value gives false.
		/// </summary>
		public static bool HasGviExternalProtocol(GlobalViewItem item)
		{
			// Each of the twelve comparisons reads item.ExternalProtocol again. For example,
			// ExternalProtocol WELVIREL4000_MTK90 gives true, while a value such as Device_NAK4000
			// matches none and gives false.
			return (item.ExternalProtocol == ElementType.WELVIREL4000_Atmos ||
					item.ExternalProtocol == ElementType.WELVIREL4000_R789 ||
					item.ExternalProtocol == ElementType.WELVIREL4000_Deltatherm ||
					item.ExternalProtocol == ElementType.WELVIREL4000_CSX100C5X ||
					item.ExternalProtocol == ElementType.WELVIREL4000_CSX200CB ||
					item.ExternalProtocol == ElementType.WELVIREL4000_CSX200CW ||
					item.ExternalProtocol == ElementType.WELVIREL4000_MTQ65 ||
					item.ExternalProtocol == ElementType.WELVIREL4000_MTK90 ||
					item.ExternalProtocol == ElementType.WELVIREL4000_MTK120 ||
					item.ExternalProtocol == ElementType.WELVIREL4000_PDMII ||
					item.ExternalProtocol == ElementType.WELVIREL4000_PDMIII ||
					item.ExternalProtocol == ElementType.WELVIREL4000_BCNF500);
		}

		/// <summary>
		/// Assigning a new collection raises no PropertyChanged from this accessor.
		/// ObservableCollection reports only changes made inside the collection it holds.
		/// </summary>
		public ObservableCollection<ConfigElementClass> ConfigUpdateElements { get; set; }

		/// <summary>
		/// The getter hands out the stored list reference itself, so callers that add or remove
		/// entries change this item's state directly. The setter stores whatever reference it is
		/// given, null included, without copying it.
		/// </summary>
		public List<ConnectEntry> WELVIREL4000ConnectEntryList {
			get {
				return m_WELVIREL4000ConnectEntryList;
			}
			set {
				m_WELVIREL4000ConnectEntryList = value;
			}
		}
    }
}
