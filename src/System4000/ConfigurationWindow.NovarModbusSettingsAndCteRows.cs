/*
 * Controls the configuration window's manufacturer panels and its two code-table grids. The
 * handlers that take a HerstellerSettingType share one pattern. VISIBILITY sets control visibility
 * from looked-up constants. UPDATE_VALUES rewrites entries of a byte array according to checkbox
 * states. INIT_QUADANOR reads entries of that kind of array back into the same checkboxes. Command
 * handlers decide when grid rows may be added or removed, and add rows whose code comes from the
 * code combo box. The collection-changed handler refreshes the rows' default view and, depending
 * on the window's status flag, moves the grid selection.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using SYLELIA.System4000;
using Singletons;

namespace System4000 {
	/// <summary>
	/// Interaction logic for ConfigurationWindow.xaml
	/// </summary>
	public partial class ConfigurationWindow : Window, INotifyPropertyChanged {
		/// <summary>
		/// Alias of AdapterListView with no storage of its own, so a set through either name is
		/// seen through both.
		/// </summary>
		public ICollectionView m_adapterCTECollectionView {
			get => AdapterListView;
			set => AdapterListView = value;
		}
		
		/// <summary>
		/// Alias of TypeListView, backed by that member in the same way.
		/// </summary>
		public ICollectionView m_adapterCTECollectionView2 {
			get => TypeListView;
			set => TypeListView = value;
		}

		/// <summary>
		/// Alias of ConfigNameList, so replacing the collection here replaces it there too.
		/// </summary>
		public ObservableCollection<string> m_codeList {
			get => ConfigNameList;
			set => ConfigNameList = value;
		}

		/// <summary>
		/// Only the VISIBILITY case changes anything; UPDATE_VALUES and INIT_QUADANOR are accepted and
		/// ignored, and any other value also leaves the window unchanged.
		/// </summary>
		private void ApplyTabVisibility(HerstellerSettingType herstellerSettingType) {
			switch (herstellerSettingType) {
			case HerstellerSettingType.VISIBILITY:
				HeaderGrid.Visibility = (Visibility)CoreHelpers.ConstantValues.Get(109668);
				DeviceFourthGroupBoxAlt.Visibility = (Visibility)CoreHelpers.ConstantValues.Get(109672);
				DeviceThirdInfoText.Text = SingletonHolder1333.Get();
				EleventhTabItem.Visibility = (Visibility)CoreHelpers.ConstantValues.Get(109676);
				ConfigGroupBox.Visibility = (Visibility)CoreHelpers.ConstantValues.Get(109680);
				break;
			
			case HerstellerSettingType.UPDATE_VALUES:
				break;
			
			case HerstellerSettingType.INIT_QUADANOR:
				break;
			}
		}

		/// <summary>
		/// Same shape as ApplyTabVisibility, but the VISIBILITY case reads its own set of
		/// constants, so it can give the same four controls different visibility values.
		/// </summary>
		private void ApplyTabVisibilityReset(HerstellerSettingType herstellerSettingType) {
			switch (herstellerSettingType) {
			case HerstellerSettingType.VISIBILITY:
				HeaderGrid.Visibility = (Visibility)CoreHelpers.ConstantValues.Get(109684);
				DeviceFourthGroupBoxAlt.Visibility = (Visibility)CoreHelpers.ConstantValues.Get(109688);
				DeviceThirdInfoText.Text = SingletonHolder1333.Get();
				EleventhTabItem.Visibility = (Visibility)CoreHelpers.ConstantValues.Get(109692);
				ConfigGroupBox.Visibility = (Visibility)CoreHelpers.ConstantValues.Get(109696);
				break;
			
			case HerstellerSettingType.UPDATE_VALUES:
				break;
			
			case HerstellerSettingType.INIT_QUADANOR:
				break;
			}
		}

		private void ApplyHerstellerSettings(HerstellerSettingType herstellerSettingType) {
			switch (herstellerSettingType) {
			case HerstellerSettingType.VISIBILITY:
				DeviceFiftyThirdGrid.Visibility = (Visibility)CoreHelpers.ConstantValues.Get(109228);
				DeviceSixtyThirdGrid.Visibility = (Visibility)CoreHelpers.ConstantValues.Get(109232);
				DeviceEightySeventhGrid.Visibility = (Visibility)CoreHelpers.ConstantValues.Get(109236);
				DeviceEightyEighthGrid.Visibility = (Visibility)CoreHelpers.ConstantValues.Get(109240);
				DeviceNinetyFourthGrid.Visibility = (Visibility)CoreHelpers.ConstantValues.Get(109244);
				break;
			
			case HerstellerSettingType.UPDATE_VALUES:
				// First() throws InvalidOperationException when the lookup chain yields an empty
				// sequence, so UPDATE_VALUES fails there instead of skipping. The assignments
				// below change the array that Get returned in place.
				byte[] updateData = SingletonHolder0123.Get(StaticHolder0785.Get(InstanceHolder0609.Get(SingletonHolder0355.Get(this))).First());
				// IsChecked is a nullable bool, so an indeterminate (null) checkbox never equals
				// the constant and always takes the second helper, the same as the opposite state.
				updateData[CoreHelpers.ConstantValues.Get(109248)] = (DeviceEleventhOptionCheckBox.IsChecked == (CoreHelpers.ConstantValues.Get(109252) != 0))
					? RestoreCache.Apply(updateData[CoreHelpers.ConstantValues.Get(109264)], CoreHelpers.ConstantValues.Get(109268))
					: InstanceHolder086.Apply(updateData[CoreHelpers.ConstantValues.Get(109256)], CoreHelpers.ConstantValues.Get(109260));
				// Second option byte, handled like the one above but with its own index and
				// argument constants.
				updateData[CoreHelpers.ConstantValues.Get(109272)] = (DeviceThirtyNinthOptionCheckBox.IsChecked == (CoreHelpers.ConstantValues.Get(109276) != 0))
					? RestoreCache.Apply(updateData[CoreHelpers.ConstantValues.Get(109288)], CoreHelpers.ConstantValues.Get(109292))
					: InstanceHolder086.Apply(updateData[CoreHelpers.ConstantValues.Get(109280)], CoreHelpers.ConstantValues.Get(109284));
				break;
			
			case HerstellerSettingType.INIT_QUADANOR:
				byte[] initData = SingletonHolder0123.Get(StaticHolder0785.Get(InstanceHolder0609.Get(SingletonHolder0355.Get(this))).First());
				// The INIT_QUADANOR branch is the reverse of UPDATE_VALUES: it reads the flags back out
				// of the same bytes to set the checkboxes, so the byte and flag constants here
				// must match the ones the write uses.
				DeviceEleventhOptionCheckBox.IsChecked = Cleat.Check(initData[CoreHelpers.ConstantValues.Get(109296)], CoreHelpers.ConstantValues.Get(109300));
				// Like the line above, this assigns whatever Cleat.Check returns straight to
				// IsChecked, with no check of the current state.
				DeviceThirtyNinthOptionCheckBox.IsChecked = Cleat.Check(initData[CoreHelpers.ConstantValues.Get(109304)], CoreHelpers.ConstantValues.Get(109308));
				break;
			}
		}

		/// <summary>
		/// Handles the third checkbox and the eighty-sixth grid with the same three-case pattern as
		/// ApplyHerstellerSettings.
		/// </summary>
		private void SaveHerstellerSettings(HerstellerSettingType herstellerSettingType) {
			switch (herstellerSettingType) {
			case HerstellerSettingType.VISIBILITY:
				DeviceEightySixthGrid.Visibility = (Visibility)CoreHelpers.ConstantValues.Get(109628);
				break;
			
			case HerstellerSettingType.UPDATE_VALUES:
				byte[] updateData = SingletonHolder0123.Get(StaticHolder0785.Get(InstanceHolder0609.Get(SingletonHolder0355.Get(this))).First());
				// A null IsChecked fails this comparison and goes to the else branch.
				if (DeviceThirtyFifthOptionCheckBox.IsChecked == (CoreHelpers.ConstantValues.Get(109632) != 0)) {
					updateData[CoreHelpers.ConstantValues.Get(109636)] = RestoreCache.Apply(updateData[CoreHelpers.ConstantValues.Get(109640)], CoreHelpers.ConstantValues.Get(109644));
				}
				else {
					updateData[CoreHelpers.ConstantValues.Get(109648)] = InstanceHolder086.Apply(updateData[CoreHelpers.ConstantValues.Get(109652)], CoreHelpers.ConstantValues.Get(109656));
				}
				
				break;
			
			case HerstellerSettingType.INIT_QUADANOR:
				byte[] initData = SingletonHolder0123.Get(StaticHolder0785.Get(InstanceHolder0609.Get(SingletonHolder0355.Get(this))).First());
				DeviceThirtyFifthOptionCheckBox.IsChecked = Cleat.Check(initData[CoreHelpers.ConstantValues.Get(109660)], CoreHelpers.ConstantValues.Get(109664));
				break;
			}
		}

		/// <summary>
		/// Static, so every ConfigurationWindow instance shares these displayers.
		/// </summary>
		public static EnumDisplayer CTE_CodeEnum_EmumDisplayer { get; set; }
		public static EnumDisplayer EXT_Ebene_EmumDisplayer { get; set; }
		/// <summary>
		/// Private aliases that read and write the two public static properties above rather than
		/// separate fields.
		/// </summary>
		private static EnumDisplayer CodesEnumDisplayer { get { return CTE_CodeEnum_EmumDisplayer; } set { CTE_CodeEnum_EmumDisplayer = value; } }
		private static EnumDisplayer EbeneDisplayer { get { return EXT_Ebene_EmumDisplayer; } set { EXT_Ebene_EmumDisplayer = value; } }

		private void RemoveCTERow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e) {
			// Removal is enabled only while the number obtained from the grid exceeds a constant
			// threshold. WPF asks this again whenever command state is requeried.
			e.CanExecute = Holder112.Get(AtlasHolder2.Get(CteDataGrid)) > CoreHelpers.ConstantValues.Get(109700);
		}

		private void RemoveCTERow2_Command_Enabled(object sender, CanExecuteRoutedEventArgs e) {
			// Same rule as above, applied to the second grid.
			e.CanExecute = Holder112.Get(AtlasHolder2.Get(CteDataGrid2)) > CoreHelpers.ConstantValues.Get(109720);
		}

		private void NewCTERow_Command_Executed(object sender, ExecutedRoutedEventArgs e) {
			// Adds a row with a fixed code and flag. Nothing is read from the combo box here.
			AddCteRow((codesEnum)CoreHelpers.ConstantValues.Get(109760), CoreHelpers.ConstantValues.Get(109764) != 0);
		}

		private void NewCTERow2_Command_Enabled(object sender, CanExecuteRoutedEventArgs e) {
			e.CanExecute = SingletonHolder0406.Get(CodeComboBox);
		}

		private void NewCTERow2_Command_Executed(object sender, ExecutedRoutedEventArgs e) {
			// Fallback code, kept when no displayer entry matches the combo box selection.
			var codeEnum = (codesEnum)CoreHelpers.ConstantValues.Get(109768);
			// Walks the displayer's entries in order, and the break means the first match wins
			// when several entries match.
			foreach (DictionaryEntry codeEntry in MenuRoot.Get(DataClasses_Help.codesEnumEnumDisplayer)) {
				// C# forbids passing a foreach iteration variable by ref, so the entry is copied
				// into a local that can be passed by ref.
				DictionaryEntry entry = codeEntry;
				if (RegistryOmicron.Get(SingletonHolder302.Get(ref entry)) == RegistryOmicron.Get(ComboSelectionReader.Get(CodeComboBox))) {
					// Converts the matched entry's value to the codesEnum type through the helper
					// that is given typeof(codesEnum).
					codeEnum = (codesEnum)InstanceHolder082.Get(typeof(codesEnum), InstanceHolder12217.Get(SharedHolder89.Get(ref entry)));
					break;
				}
			}
			AddCteRow(codeEnum, CoreHelpers.ConstantValues.Get(109772) != 0);
		}

		private void ReInitialCTERow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e) {
			// Depends only on a constant, so the answer is the same at every query.
			e.CanExecute = CoreHelpers.ConstantValues.Get(109776) != 0;
		}

		private void m_adapterCTElist_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			// Refreshes before the selection moves, so the grids show the changed rows before an
			// index is picked.
			InstanceHolder0545.Run(DualHolder074.Get(this));
			// Turns the status flag into 0 or 1 and compares it with a constant, so the selection
			// moves for only one of the two states.
			if ((status ? 1 : 0) == CoreHelpers.ConstantValues.Get(109792)) {
				UpdateAdapterCteState(CoreHelpers.ConstantValues.Get(109796));
			}
		}

		/// <summary>
		/// After an edit of the code rows (not while they are loaded) the grid selects the row at
		/// the given distance from the end, as InitializeDataSetViews selects the last row.
		/// </summary>
		private void UpdateAdapterCteState(int offsetFromEnd) {
			// The index counts back from the end. For example, with 5 items and an offset of 1
			// this selects index 4, the last row.
			CteDataGrid.SelectedIndex = CteDataGrid.Items.Count - offsetFromEnd;
		}
	}
}

namespace Singletons {
	using System.Collections.ObjectModel;
	using System.Windows.Data;
	using System4000;

	/// <summary>
	/// Reads the window's AdapterCTECollection property, which the collection-changed handler
	/// passes on to InstanceHolder0545.
	/// </summary>
	internal sealed class DualHolder074 {

		/// <summary>
		/// The code table rows (CTE) of the configuration window.
		/// </summary>
		internal static ObservableCollection<AdapterCTE> Get(ConfigurationWindow window) { return window.AdapterCTECollection; }
	}

	/// <summary>
	/// Refresh acts on the default view of the collection. CollectionViewSource returns that same
	/// view each time for the same collection, so every grid bound to it redisplays.
	/// </summary>
	internal sealed class InstanceHolder0545 {

		/// <summary>
		/// Shows the rows again in the grids that share their default view.
		/// </summary>
		internal static void Run(ObservableCollection<AdapterCTE> rows) { CollectionViewSource.GetDefaultView(rows).Refresh(); }
	}
}
