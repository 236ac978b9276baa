using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace System4000 {
	/// <summary>ebene für grafische darstellung der zeile in der globalen sicht</summary>
	public partial class GlobalViewItem : ContentControl, ISelect, IGroup, INotifyPropertyChanged {

		public static void ClearAllGlobalViewItemsErrors(bool _withoutMaster) {
			var _global = DataTag.CurrentGlobalView;
			if (_global == null) return;
			// An overview with no GlobalViewItem rows ends here, so neither branch runs and
			// nothing is cleared.
			if (_global.OfType<GlobalViewItem>().Any() == false) return;
			if (_withoutMaster) {
				// Master rows keep their error markers when _withoutMaster is true.
				foreach (var _globalViewItem in _global.OfType<GlobalViewItem>().Where(i => i.IsMasterRow == false)) {
					_globalViewItem.ClearErrors();
				}
				return;
			} else {
				foreach (var _globalViewItem in _global.OfType<GlobalViewItem>()) {
					_globalViewItem.ClearErrors();
				}
			}
		}

		/// <summary>
		/// Handlers go to propertyChangedHandler, so any raising of PropertyChanged must invoke
		/// that field.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			add { propertyChangedHandler += value; }
			remove { propertyChangedHandler -= value; }
		}

		/// <summary>
		/// The configuration elements of the item; SelectedConfigUpdateElement is one of them.
		/// </summary>
		public ObservableCollection<ConfigElementClass> ConfigUpdateElement { get; set; }

		private byte positionInBus;

		/// <summary>
		/// Position of the item in its chain of the WELVIREL configuration view, counted from 0.
		/// </summary>
		public byte PositionInBus
		{
			get { return positionInBus; }
			set
			{
				if (positionInBus == value)
					return;
				positionInBus = value;
				OnPropertyChanged(nameof(PositionInBus));
			}
		}

		private KnotenTypEnum targetKnotenTyp;

		/// <summary>
		/// The node type of the WELVIREL input whose chain the item belongs to.
		/// </summary>
		public KnotenTypEnum TargetKnotenTyp
		{
			get { return targetKnotenTyp; }
			set
			{
				if (targetKnotenTyp == value)
					return;
				targetKnotenTyp = value;
				OnPropertyChanged(nameof(TargetKnotenTyp));
			}
		}

		public void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string _propertyName = null)
		{
			propertyChangedHandler?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
		}

		/// <summary>
		/// Indicator index a movable branch element takes over from its topology scan entry.
		/// </summary>
		public int connectedFSBIndikatorIndex;

		/// <summary>
		/// Marks the item while the cable calculation highlights the items of one kind.
		/// </summary>
		public bool IsCheckTube { get; set; }
	}
}
