using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Singletons;

namespace System4000
{
	public partial class DocumentationWindow
	{
		private void RaisePropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// With LoadFromServer the document list comes from the update server: every document when
		/// no tags are given, else the documents carrying them; the tags of the documents are added
		/// to the tag list and remembered. Then the given tags are selected (without tags: every
		/// remembered one). RunAsync sends the request from a worker thread.
		/// </summary>
		private async Task Reload(bool RunAsync, List<string> Tags, bool LoadFromServer)
		{
			if (LoadFromServer)
			{
				Func<UpdateService.FileListResponse> fetch = () => Tags == null || Tags.Count == 0
					? UpdateService.GetFileList(null)
					: UpdateService.SearchFiles(null, new UpdateService.SearchRequest { searchTags = Tags });
				UpdateService.FileListResponse response = RunAsync ? await Task.Run(fetch) : fetch();
				IsUpdateserverConnected = response != null;
				List<UpdateService.FileEntry> files = response?.Files ?? new List<UpdateService.FileEntry>();
				documentsListBox.ItemsSource = files;
				foreach (string tag in files.Where(f => f.Tags != null).SelectMany(f => f.Tags.Split(',')).Select(t => t.Trim()).Where(t => t.Length > 0).Distinct())
				{
					if (!TagsCollection.Contains(tag))
						TagsCollection.Add(tag);
					if (!TagsSave.Contains(tag))
						TagsSave.Add(tag);
				}
			}
			SelectTags(Tags == null, Tags ?? TagsSave);
		}

		/// <summary>
		/// Downloads the selected documents into a folder the user picks.
		/// </summary>
		private async void DownloadSelected_Command_ExecutedAsync(object sender, ExecutedRoutedEventArgs e)
		{
			using (System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog())
			{
				if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					return;
				foreach (UpdateService.FileEntry entry in documentsListBox.SelectedItems.Cast<UpdateService.FileEntry>().ToList())
				{
					byte[] data = await UpdateService.DownloadFileAsync(entry.Filename, entry.Filename, entry.language);
					if (data != null)
						File.WriteAllBytes(Path.Combine(dialog.SelectedPath, entry.Filename), data);
				}
			}
		}

		private void CbSelectAllDocumentations_Checked(object sender, RoutedEventArgs e)
		{
			if (selectAllCheckBox.IsChecked == true)
				documentsListBox.SelectAll();
			else
				documentsListBox.UnselectAll();
		}
	}

	/// <summary>
	/// The languages the support content (the documentation window) is shown in.
	/// </summary>
	public enum LANGUAGE
	{
		GERMANY
	}

	public static class GUICommandHandling
	{
		/// <summary>
		/// Builds the documentation window with its texts in the given language; the program's own
		/// language is set back afterwards. The window starts without a tag filter.
		/// </summary>
		public static DocumentationWindow SetUILanguageForSupportContent(LANGUAGE _language)
		{
			CultureInfo programCulture = Properties.Language.Culture;
			switch (_language)
			{
				case LANGUAGE.GERMANY:
					Properties.Language.Culture = CultureInfo.GetCultureInfo("de");
					break;
			}
			try
			{
				return new DocumentationWindow(new List<string>());
			}
			finally
			{
				Properties.Language.Culture = programCulture;
			}
		}
	}
}
