/*
 * A WPF window that shows tag and document list boxes and drives them through four routed commands
 * whose bindings are registered once the window has loaded. It uses itself as data context and
 * raises PropertyChanged for the connection flag that gates reloading. The reload, filter and
 * show-all commands each hand a tag list and two flags to Reload, while SelectTags re-selects tags
 * on the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace System4000
{
	public partial class DocumentationWindow : Window, INotifyPropertyChanged
	{
		public static RoutedCommand DownloadSelected_Command = new RoutedCommand();
		public static RoutedCommand Reload_Command = new RoutedCommand();
		public static RoutedCommand Filter_Command = new RoutedCommand();
		public static RoutedCommand ShowAllTags_Command = new RoutedCommand();

		private bool isUpdateserverConnected;

		public DocumentationWindow(List<string> _Filter)
		{
			InitializeComponent();
			TagsCollection = new ObservableCollection<string>();
			TagsSave = new List<string>();
			DataContext = this;
			IsUpdateserverConnected = true;

			// The initial Reload uses the caller's filter with LoadFromServer false, whereas every
			// command handler passes true; the returned task is discarded.
			_ = Reload(RunAsync: false, _Filter, LoadFromServer: false);
		}

		public bool IsUpdateserverConnected
		{
			get => isUpdateserverConnected;
			set
			{
				// Skipping equal values avoids redundant PropertyChanged notifications to
				// bindings.
				if (isUpdateserverConnected == value)
					return;
				isUpdateserverConnected = value;
				RaisePropertyChanged(nameof(IsUpdateserverConnected));
			}
		}

		public ObservableCollection<string> TagsCollection { get; set; }

		private bool FirstRound { get; set; }
		private List<string> TagsSave { get; set; }

		private void SelectTags(bool showAll, List<string> selectedTags)
		{
			// Invoke blocks the caller until the Background-priority work runs on the UI thread;
			// clearing first leaves only the matching tags selected.
			Application.Current.Dispatcher.Invoke(new Action(() =>
			{
				tagsListBox.SelectedItems.Clear();
				foreach (object cTag in tagsListBox.Items)
				{
					if (showAll)
					{
						if (TagsSave.Contains(cTag.ToString()))
							tagsListBox.SelectedItems.Add(cTag);
					}
					else
					{
						if (selectedTags.Contains(cTag.ToString()))
							tagsListBox.SelectedItems.Add(cTag);
					}
				}
			}), DispatcherPriority.Background);
		}

		private void Reload_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = IsUpdateserverConnected == true;
		}

		private void Reload_Command_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			_ = Reload(RunAsync: false, null, LoadFromServer: true);
		}

		private void WDocumentations_Loaded(object sender, RoutedEventArgs e)
		{
			// The bindings are added on Loaded, so before that the commands have no handlers on
			// this window.
			CommandBindings.Add(new CommandBinding(DownloadSelected_Command, DownloadSelected_Command_ExecutedAsync, DownloadSelected_Command_Enabled));
			CommandBindings.Add(new CommandBinding(Reload_Command, Reload_Command_Executed, Reload_Command_Enabled));
			CommandBindings.Add(new CommandBinding(Filter_Command, Filter_Command_Executed, Filter_Command_Enabled));
			CommandBindings.Add(new CommandBinding(ShowAllTags_Command, ShowAllTags_Command_Executed, ShowAllTags_Command_Enabled));
		}

		private void Filter_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			// CanExecute starts false and is only ever set to true here, so the command stays
			// disabled while no tag is selected.
			if (tagsListBox.SelectedItems.Count > 0)
				e.CanExecute = true;
		}

		private void Filter_Command_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			_ = Reload(RunAsync: true, tagsListBox.SelectedItems.Cast<string>().ToList(), LoadFromServer: true);
		}

		private void ShowAllTags_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void ShowAllTags_Command_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// The saved tag list itself is passed, not a copy.
			_ = Reload(RunAsync: true, TagsSave, LoadFromServer: true);
		}

		public event PropertyChangedEventHandler PropertyChanged;

		private void DownloadSelected_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			// The download command is disabled when no document is selected, or when the
			// select-all box is checked.
			if (documentsListBox.SelectedItems.Count <= 0)
				e.CanExecute = false;
			else
				e.CanExecute = !((bool)selectAllCheckBox.IsChecked);
		}
	}
}
