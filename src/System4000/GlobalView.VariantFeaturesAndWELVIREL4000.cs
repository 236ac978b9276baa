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
#if VARIANT_FOLDER_MODEL // the variant folders, CE interpreter, BP task queue and loading indicator of another program
			string gvi_OBDABEX_NET_VARIANT_NAME = "";
			string gvi_OBDABEX_NET_VARIANT_PATH = "";
#endif
			GlobalViewItem globalViewItem;

			if (!ExecutedRoutedEventArgsToGlobalViewItem(e, out globalViewItem)) return;

#if VARIANT_FOLDER_MODEL // the variant folders, CE interpreter, BP task queue and loading indicator of another program
			this.GLOBA_VIEW_ITEM_INFO(
				out gvi_OBDABEX_NET_VARIANT_NAME
				, out gvi_OBDABEX_NET_VARIANT_PATH
				, out _
				, out _);

			var ce_bps = BPs.Instance;
			if (ce_bps == null) return;

			// Returns silently when a task is already pending, so a repeated command invocation is
			// dropped rather than queued.
			if (m_TaskManager.HasTask(ce_bps)) return;

			EventHandler uiHandler = (_, __) =>
			{
				// The format number comes from FeatFormat.CE2 inside the variant folder, so the
				// path must be the folder itself without a trailing separator.
				string nr = CEInterpreteAPI.readFeatNr(gvi_OBDABEX_NET_VARIANT_PATH + "\\" + "FeatFormat.CE2");
				
				// Any format number other than "1", including an empty result, shows the hint
				// about the detector's current MCC and Traveling settings before the features are
				// read.
				if (nr != "1")
				{
					Status.ShowBubbleMessage("Hinweis:\n" +
					"Wichtige Ist-Einstellungen des Detektormats:\n" +
					"\n" +
					"MCC-Bit:\n" +
							  "Prüfmode->MCC->Löscheingang\n" +
					"\n" +
					"Traveling-Bit:\n" +
							  "Prüfmode->Traveling->Start-Stop\n");
				}
				
				CEInterpreteAPI.obdabexVariantReadfeatures(this.m_TaskManager,
					gvi_OBDABEX_NET_VARIANT_PATH,
					"DEFAULT");
				// The format number is read again after the features are read; the result is
				// discarded.
				CEInterpreteAPI.readFeatNr(gvi_OBDABEX_NET_VARIANT_PATH + "\\" + "FeatFormat.CE2");
			};


			// The read runs through the BP task queue rather than directly, so the HasTask check
			// above can keep a second read from starting while one is queued or running for the
			// same BPs instance.
			ce_bps.NewTask(new BPTask(m_TaskManager,
									  BPNames.GetInstance(),
									  "ObdabexVariantReadFeatCommand_Executed",
									  uiHandler,
									  Texts.GetInstance(),
									  Texts.SO_ClosevariantWindow,
									  ServiceCommand.EXECUTE_READ_FEATURES,
									  null,
									  false));
#else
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
#endif

		}

		private void ObdabexVariantWriteFeatCommand_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void ObdabexVariantWriteFeatCommand_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			GlobalViewItem globalViewItem;
#if VARIANT_FOLDER_MODEL // the variant folders, CE interpreter, BP task queue and loading indicator of another program
			string gvi_OBDABEX_NET_VARIANT_NAME;
			string gvi_OBDABEX_NET_VARIANT_PATH;
#endif

			if (!ExecutedRoutedEventArgsToGlobalViewItem(e, out globalViewItem)) return;
#if VARIANT_FOLDER_MODEL // the variant folders, CE interpreter, BP task queue and loading indicator of another program

			GLOBA_VIEW_ITEM_INFO(out gvi_OBDABEX_NET_VARIANT_NAME, out gvi_OBDABEX_NET_VARIANT_PATH, out _, out _);
#endif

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

#if VARIANT_FOLDER_MODEL // the variant folders, CE interpreter, BP task queue and loading indicator of another program
			// The loading indicator is shown before the task is queued, so it is visible while the
			// import waits in the queue.
			ce_LoadingIndicator($"{ UIElement_MainWindow.G_MDIC.Text }<USERFRIENDLY_DDX_EXCEL_IMPORT/>", false);

			EventHandler uiHandler = (_, __) =>
			{
				CEInterpreteAPI.obdabexVariantWriteExcelfeatures(this.m_TaskManager, filename, gvi_OBDABEX_NET_VARIANT_PATH);
			};

			// Unlike the read command, this queues without a null or HasTask check, so repeated
			// invocations can queue several imports.
			BPs.Instance.NewTask(new BPTask(m_TaskManager,
											BPNames.GetInstance(),
											"ObdabexVariantWriteFeatCommand_Executed",
											uiHandler,
											Texts.GetInstance(),
											Texts.SO_ClosevariantWindow,
											ServiceCommand.EXECUTE_EXCEL_EXPORT,
											null,
											false));
#else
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
#endif
		}

		private void ShowStatusMessage(string messageTitle, string messageText, bool showOnThread)
		{
#if VARIANT_FOLDER_MODEL // the variant folders, CE interpreter, BP task queue and loading indicator of another program
			// The outer dispatch moves the work to the application thread; the inner one targets
			// the dispatcher of G_MDIC, so the text is built only when that control's thread runs
			// it, not when this method is called.
			Application.Current.Dispatcher.BeginInvoke(new Action(() =>
			{
				UIElement_MainWindow.G_MDIC.Dispatcher.BeginInvoke(new Action(() =>
				{
					// The tags are placeholders in the message text; the title goes between the
					// production-number tags and the text between the size tags.
					string text = $"{UIElement_MainWindow.G_MDIC.Text}\n" +
								  $"<USERFRIENDLY_PRODUCTION_NUMBER_PREFIX/>{messageTitle}<USERFRIENDLY_PRODUCTION_NUMBER_SUFFIX/>\n" +
								  $"<USERFRIENDLY_SIZE_PREFIX/>{messageText}<USERFRIENDLY_SIZE_SUFFIX/>";

					if (showOnThread == true)
					{
						text += $"\n<DDX_EXCEL_IMPORT_SUFFIX/>";
					}
					
					LoadingIndicatorSpinner.ShowLoadingIndicator(text);
				}));
			}));
#else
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
#endif
            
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
			e.CanExecute = true;
		}
		
		private void WELVIREL4ImortWELVIREL4000_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void SimulationWELVIREL4000_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
			e.CanExecute = true;
        }
		private void SimulationWELVIREL4000_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			GlobalViewItem globalViewItem;

			if (!ExecutedRoutedEventArgsToGlobalViewItem(e, out globalViewItem)) return;
			new Welvirel4000SimulationWindow(globalViewItem) { Owner = ParentWindow() }.ShowDialog();
		}
		private void DeleteInterconnectionsWELVIREL4000_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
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
#if VARIANT_FOLDER_MODEL // the variant folders, CE interpreter, BP task queue and loading indicator of another program
			// While a compiler is running, the command is enabled only when exactly one sub item
			// is selected; otherwise it stays disabled as long as c_CompilerRunning is set.
			if (Status.CompilerRunning() || Status.c_CompilerRunning)
			{
				var selectedProducts = this.SubItemsGet().Where(x => x.SELECTED);

				if (selectedProducts.Count() == 1)
				{
					e.CanExecute = true;
				}
			}
			else
			{
				// Reached only when CompilerRunning() is false; c_CompilerRunning is also false
				// here by the outer condition, so this branch always enables.
				if (Status.c_CompilerRunning == false)
				{
					e.CanExecute = true;
				}
			}
#else
			// No compiler runs beside the view, so the command is always enabled.
			e.CanExecute = true;
#endif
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
