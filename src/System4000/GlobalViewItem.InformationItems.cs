/*
 * Static and instance helpers for items on the shared GlobalView: setting every item's opacity,
 * naming element types, passing voltages on, and maintaining each item's InformationItemList,
 * where Warning and OK entries are admitted only when a matching marker entry is already present.
 * An item's help text is looked up by its info code in a per-language XML file under the working
 * directory.
 */
using SYLELIA.DotNetExtension;
using SYLELIA.System4000;
using SYLELIA.System4000.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml.Linq;

namespace System4000 {
	public partial class GlobalViewItem : ContentControl, ISelect, IGroup, INotifyPropertyChanged {
		/// <summary>
		/// Does nothing if no GlobalView instance exists. When _analyse is true, the analyse
		/// opacity is overwritten along with the current one.
		/// </summary>
		public static void OpacityAllGlobalViewItems(double _value, bool _analyse) {
			GlobalView globalView = GlobalView.GetInstance();
			if (globalView == null) {
				return;
			}
			if (!globalView.Children.OfType<GlobalViewItem>().Any()) {
				return;
			}
			foreach (GlobalViewItem item in globalView.Children.OfType<GlobalViewItem>()) {
				item.GlobalViewItemOpacityAct = _value;
				if (_analyse) {
					item.GlobalViewItemOpacityAnalyse = _value;
				}
			}
		}

		public static string GetGlobalViewItemStringTyp(ElementType _externTyp) {
			try {
				// If GetName throws, an empty string is returned instead.
				return Enum.GetName(typeof(ElementType), _externTyp);
			} catch (Exception) {
				return "";
			}
		}

		public void SetVoltage(double _ub, double _ub1, double _ub2) {
			// The three values keep the order _ub, _ub1, _ub2 and are handed on with this item as
			// the sender.
			double[] ub = new double[3] { _ub, _ub1, _ub2 };
			CalculatedBox_IsMouseLeftButtonDown(this, ub);
		}

		public void AddToInformationItemList(InfoItem _item) {
			switch (_item.CodeType) {
			case InfoItem.CodeType_Enum.Warning:
				// A Warning is dropped unless the list already holds a StoppedCodeForErrors entry,
				// and an OK is dropped unless a Healthy entry is present; every other type is
				// always added.
				if (Enumerable.Any(InformationItemList, (InfoItem x) => x.Code == InfoItem.SpecialNumbers.StoppedCodeForErrors)) {
					InformationItemList.Add(_item);
				}
				break;
			case InfoItem.CodeType_Enum.OK:
				if (Enumerable.Any(InformationItemList, (InfoItem x) => x.Code == InfoItem.SpecialNumbers.Healthy)) {
					InformationItemList.Add(_item);
				}
				break;
			default:
				InformationItemList.Add(_item);
				break;
			}
		}

		public void RemoveFromInformationItemList(InfoItem _item) {
			// The matches are copied to a list first, because removing from InformationItemList while
			// enumerating it would throw.
			List<InfoItem> list = Enumerable.ToList(Enumerable.Where(InformationItemList, (InfoItem x) => _item.Equals(x)));
			if (!Enumerable.Any(list)) {
				return;
			}
			foreach (InfoItem current in list) {
				InformationItemList.Remove(current);
			}
		}

		public void RemoveFromInformationItemList(InfoItem.CodeType_Enum _removeType) {
			if (InformationItemList != null && InformationItemList.Count != 0) {
				// The loop walks backwards so RemoveAt never shifts an index that has not been
				// checked yet.
				for (int num = InformationItemList.Count - 1; num >= 0; num--) {
					if (InformationItemList[num].CodeType == _removeType) {
						InformationItemList.RemoveAt(num);
					}
				}
			}
		}

		public static string GetTextOfInformationItem(GlobalViewItem _item) {
			XElement source = System.IO.Path.Combine(Environment.CurrentDirectory, "Data", "Help", language, "xmlKeyValue.xml").XmlElementLoadFromFile();
			IEnumerable<XElement> source2 = source.Descendants();
			// Elements match on Code plus one, so Code 4 selects the element whose code is 5.
			Func<XElement, bool> predicate = (XElement x) => x.CalcElementCode_EG() == (int?)_item.infoItem.Code + 1;
			foreach (XElement current in source2.Where(predicate)) {
				// Only the first matching element's value is returned; with no match the result is
				// an empty string.
				return current.grSettingValue();
			}
			return "";
		}
	}
}
