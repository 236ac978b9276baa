using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Win32;
using System4000.ServiceCommands;
using System.ComponentModel;
using System.Windows.Input;

namespace System4000
{
	public partial class GlobalView : Canvas, INotifyPropertyChanged
	{
		private void ObdabexVariantReadFeatCommand_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			GlobalViewItem globalViewItem;

			if (!ExecutedRoutedEventArgsToGlobalViewItem(e, out globalViewItem)) return;

			// Returns silently when a read is already pending, so a repeated command invocation is
			// dropped rather than queued.
			if (m_TaskManager.Tasks.Any(task => (task is ServiceCommandInvoker invoker) && invoker.Command == ServiceCommand.EXECUTE_READ_FEATURES)) return;

			// The features are read from the device; the answer arrives through OnVariantFeatCommand.
			m_TaskManager.AddTask(new ServiceCommandInvoker(globalViewItem.DevAdr,
									  new EventHandler(OnVariantFeatCommand),
									  "ObdabexVariantReadFeatCommand_Executed",
									  ServiceCommand.EXECUTE_READ_FEATURES,
									  null,
									  false));

		}

		private void ObdabexVariantWriteFeatCommand_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void ObdabexVariantWriteFeatCommand_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			GlobalViewItem globalViewItem;

			if (!ExecutedRoutedEventArgsToGlobalViewItem(e, out globalViewItem)) return;

			string[] filenames;
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.CheckFileExists = true;
			openFileDialog.Multiselect = false;
			openFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			if (openFileDialog.ShowDialog() != true) { return; }
			filenames = openFileDialog.FileNames;
			// Multiselect is off, so at most one file is returned; the count check only guards the
			// index below.
			if (filenames.Count() == 0) { return; }

			string filename = filenames[0];

			// The status is shown before the task is queued, so it is visible while the import
			// waits in the queue.
			ShowStatusMessage("ObdabexVariantWriteFeatCommand_Executed", filename, false);

			// Unlike the read command, this queues without a pending check, so repeated
			// invocations can queue several imports. The file's content is sent to the device.
			m_TaskManager.AddTask(new ServiceCommandInvoker(globalViewItem.DevAdr,
											new EventHandler(OnVariantFeatCommand),
											"ObdabexVariantWriteFeatCommand_Executed",
											ServiceCommand.EXECUTE_EXCEL_EXPORT,
											System.IO.File.ReadAllBytes(filename),
											false));
		}

		private void ShowStatusMessage(string messageTitle, string messageText, bool showOnThread)
		{
			// The dispatch moves the work to the application thread; the title and the text
			// go into the status line of the main window.
			Application.Current.Dispatcher.BeginInvoke(new Action(() =>
			{
				string text = $"{messageTitle}: {messageText}";

				if (showOnThread == true)
				{
					text += " ...";
				}

				MainWindow.GetMainWindow().statusTextBlock.Text = text;
			}));
            
		}

		private void ImportKDFOfGlobalViewItem_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}
		private void SelectWELVIREL4000_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}
		private void SelectWELVIREL4000_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			GlobalViewItem globalViewItem;

			if (!ExecutedRoutedEventArgsToGlobalViewItem(e, out globalViewItem)) return;
			ElementSelect_Add(globalViewItem);
		}
		
		private void ExcelImportWELVIREL4000_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			bool ue = true;
			e.CanExecute = ue;
		}
		
		private void WELVIREL4ImortWELVIREL4000_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			bool ue = true;
			e.CanExecute = ue;
		}

		private void SimulationWELVIREL4000_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
			bool ue = true;
            e.CanExecute = ue;
        }
		private void SimulationWELVIREL4000_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			GlobalViewItem globalViewItem;

			if (!ExecutedRoutedEventArgsToGlobalViewItem(e, out globalViewItem)) return;
			new Welvirel4000SimulationWindow(globalViewItem) { Owner = ParentWindow() }.ShowDialog();
		}
		private void DeleteInterconnectionsWELVIREL4000_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			bool ue = true;
			e.CanExecute = ue;
		}

		private void CpuInWELVIREL4000_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			Adapter_IN_Window AdapterWindow_OBJ = new Adapter_IN_Window(WindowStatus: Adapter_IN_Window.WindowStatus.CPU);

			AdapterWindow_OBJ.Owner = ParentWindow();

			AdapterWindow_OBJ.ShowDialog();
		}
		private void CpuOutWELVIREL4000_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			Adapter_OUT_Window AdapterWindow_OBJ = new Adapter_OUT_Window(WindowStatus: Adapter_OUT_Window.WindowStatus.CPU);
			AdapterWindow_OBJ.Owner = ParentWindow();

			AdapterWindow_OBJ.ShowDialog();
		}
		private void DetectorWELVIREL4000_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}
		private void DetectorWELVIREL4000_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			Adapter_IN_Window AdapterWindow_OBJ = new Adapter_IN_Window(WindowStatus: Adapter_IN_Window.WindowStatus.DETECTOR);

			AdapterWindow_OBJ.Owner = ParentWindow();

			AdapterWindow_OBJ.ShowDialog();
		}
		private void GmtInWELVIREL4000_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			Adapter_IN_Window AdapterWindow_OBJ = new Adapter_IN_Window(WindowStatus: Adapter_IN_Window.WindowStatus.GMT);

			AdapterWindow_OBJ.Owner = ParentWindow();

			AdapterWindow_OBJ.ShowDialog();
		}

		private void CompileWELVIREL4000_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			// No compiler runs beside the view, so the command is always enabled.
			e.CanExecute = true;
		}

		private void CreatePdfCommand_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			// The selection is taken once before the mode check, but the IDE branch reads it
			// again.
			List<GlobalViewItem> selectedProducts = GetSelectedItems(this, true);

			if ((DesignerProperties.GetIsInDesignMode(this) == false))
			{

				// With nothing selected, CanExecute keeps its default of false.
				if (selectedProducts.Any())
				{
					GlobalViewItem globalViewItem;

					if (!ExecutedRoutedEventArgsToGlobalViewItem(e, out globalViewItem)) return;


					// Only Krypton, Neon and Xenon items and their product element and user spec
					// variants can produce a PDF; every other type disables the command.
					switch (globalViewItem.e_BPT)
					{
						case e_BPT.KRYPTON:
						case e_BPT.KRYPTON_PRODELEM_MAIN:
						case e_BPT.KRYPTON_PRODELEM:
						case e_BPT.KRYPTON_USER_SPEC:
						case e_BPT.NEON:
						case e_BPT.NEON_PRODELEM_MAIN:
						case e_BPT.NEON_PRODELEM:
						case e_BPT.NEON_USER_SPEC:
						case e_BPT.XENON:
						case e_BPT.XENON_PRODELEM_MAIN:
						case e_BPT.XENON_PRODELEM:
						case e_BPT.XENON_USER_SPEC:
							e.CanExecute = true;
							break;
						default:
							e.CanExecute = false;
							break;
					}
				}
			}
			else if ((DesignerProperties.GetIsInDesignMode(this) == true) && (System.Windows.Application.Current.Dispatcher.CheckAccess() == true))
			{
				// In IDE mode the command needs more than one selected item and is checked only on
				// the application's dispatcher thread.
				if (GetSelectedItems(this, true).Count() > 1)
				{
					e.CanExecute = true;
				}
			}

		}

		private void CreatePdfCommand_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			GlobalViewItem globalViewItem;

			if (!ExecutedRoutedEventArgsToGlobalViewItem(e, out globalViewItem)) return;

			// Other item types fall through without action, matching the types the enable handler
			// rejects.
			switch (globalViewItem.e_BPT)
			{
				case e_BPT.KRYPTON:
				case e_BPT.KRYPTON_PRODELEM_MAIN:
				case e_BPT.KRYPTON_PRODELEM:
				case e_BPT.KRYPTON_USER_SPEC:
				case e_BPT.NEON:
				case e_BPT.NEON_PRODELEM_MAIN:
				case e_BPT.NEON_PRODELEM:
				case e_BPT.NEON_USER_SPEC:
				case e_BPT.XENON:
				case e_BPT.XENON_PRODELEM_MAIN:
				case e_BPT.XENON_PRODELEM:
				case e_BPT.XENON_USER_SPEC:

					// The report is built for the command's item alone, not for the whole
					// selection.
					var selectedProducts = new List<GlobalViewItem>();
					selectedProducts.Add(globalViewItem);
					PdfCreator.CreatePDF_Settings(selectedProducts);

					break;
			}
		}

		private void EditPasswordCommand_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			GlobalViewItem SelectedGlobalViewItem;

			if (!ExecutedRoutedEventArgsToGlobalViewItem(e, out SelectedGlobalViewItem)) return;

			PasswordEditWindow passwordWindow = new PasswordEditWindow(SelectedGlobalViewItem);

			passwordWindow.Owner = ParentWindow();

			passwordWindow.ShowDialog();
		}

		/// <summary>
		/// A variant feature command has been answered: its answer goes into the status line and
		/// the log.
		/// </summary>
		private void OnVariantFeatCommand(object sender, EventArgs e)
		{
			ServiceCommandInvoker invoker = (ServiceCommandInvoker)sender;
			string answer = invoker.Response == null ? invoker.LastError.ToString() : BitConverter.ToString(invoker.Response);
			ShowStatusMessage(invoker.InvokerDiscription, answer, false);
			Logging.Log.getInstance().UpdateLog(string.Format("{0} {1}: {2}", invoker.InvokerDiscription, invoker.DevAdr, answer), Logging.Log.LogItems.SONSTIGES);
		}
	}
}
