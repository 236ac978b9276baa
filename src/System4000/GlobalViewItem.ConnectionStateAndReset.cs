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

		/// <summary>
		/// Distance by which a pasted item is moved from the place it was copied from.
		/// </summary>
		public const double ORIGIN_RENDER_OFFSET = 10;

		/// <summary>
		/// A device of the program (one SyleliaDevices knows) takes the connection state of the
		/// view.
		/// </summary>
		public bool IsDevice => SyleliaDevices.GetDeviceType(TypeIDExtern) != SyleliaDevices.DeviceTyp.NONE;

		/// <summary>
		/// True when the type belongs to the device family the program reads in (the
		/// IsTypeOfPRIRORIO4000 mark of SyleliaDevices).
		/// </summary>
		public static bool IsTypeOfXLS_Prog4000(ElementType _type)
		{
			return SyleliaDevices.IsDeviceTypPRIRORIO4000(SyleliaDevices.GetDeviceType(_type));
		}

		private bool isDeviceConnect;
		/// <summary>
		/// True while the PC is connected to the devices (set by GlobalView.IsDeviceConnect).
		/// </summary>
		public bool IsDeviceConnect
		{
			get { return isDeviceConnect; }
			set
			{
				if (isDeviceConnect == value)
					return;
				isDeviceConnect = value;
				OnPropertyChanged(nameof(IsDeviceConnect));
			}
		}

		/// <summary>
		/// The address the service commands for this item go to.
		/// </summary>
		public byte GetMyConnectedDevice()
		{
			return DevAdr;
		}

		/// <summary>
		/// Takes the links that still hang at the item's linkers out of the view.
		/// </summary>
		public void RemoveLinks()
		{
			GlobalView view = GlobalView.GetInstance();
			foreach (Linker linker in LinkerList)
			{
				foreach (Link link in linker.LinkList)
				{
					link.Detach();
					view?.Children.Remove(link);
				}
			}
		}

		/// <summary>
		/// Sets the item's frame and opacities back to the look of a new item.
		/// </summary>
		public void PrimitiveDefault()
		{
			RectangleColor = GlobalView.c_BOARDERCOLOR_OF_NORMAL_GVI;
			RectangleStrokeThickness = 1;
			GlobalViewItemOpacityAct = 1.0;
			GlobalViewItemOpacityAnalyse = 1.0;
			GlobalViewItemOpacityCableLengt = 1.0;
			IsAnimateItemBorder = false;
		}

		/// <summary>
		/// Hides the link mark of every linker that no link holds any more.
		/// </summary>
		public void UnselectUnSelectedConnectionPoints()
		{
			foreach (Linker linker in LinkerList.Where(l => !l.LinkList.Any()))
				linker.LinkVisibility = Visibility.Hidden;
		}

		/// <summary>
		/// Drops the item's selection, errors and state back to those of a new item.
		/// </summary>
		public void Reset()
		{
			IsSelect = false;
			ClearErrors();
			State = States.GREEN;
		}
	}
}
