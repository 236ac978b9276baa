/*
 * Edits the number (target) and name of a recipient object handed in by the caller. The
 * constructor registers the OK and Cancel commands. The Loaded event and every text change rerun a
 * duplicate check against the first recipient list of the tree data, and its flag feeds OK's
 * CanExecute. OK writes both text boxes into that same recipient instance, while Cancel and Escape
 * close with DialogResult false and leave it unchanged.
 */
using System.Linq;
using System.Windows;

using System.Windows.Input;
using System.Windows.Controls;

namespace System4000.UPC4000.Windows
{
	/// <summary>
	/// Interaktionslogik für NewEmpfaengerWindow.xaml 
	/// </summary>
	public partial class NewEmpfängerWindow : Window
	{
		public Empfänger m_Empfänger { get; set; } = default;

		public static RoutedCommand CloseWindowOK_Command = new RoutedCommand();
		public static RoutedCommand CloseWindowCancel_Command = new RoutedCommand();

		private readonly MainLevel _mainLevel;
		bool _sameNameNumberError = false;

		public NewEmpfängerWindow(MainLevel _treeViewData, Empfänger _empfänger, bool _newEmpfänger)
		{
			InitializeComponent();

			// XAML bindings resolve against the window itself.
			DataContext = this;

			_mainLevel = _treeViewData;
			m_Empfänger = _empfänger;

			Title = _newEmpfänger ? "Einen Empfänger anlegen" : "Empfänger Eigenschaften ändern";

			CommandBinding canExecuteOkDataGrid = new CommandBinding(CloseWindowOK_Command, CloseWindowOK_Command_Executed, CloseWindowOK_Command_Enabled);
			int dd = CommandBindings.Add(canExecuteOkDataGrid);

			CommandBinding canExecuteCancelDataGrid = new CommandBinding(CloseWindowCancel_Command, CloseWindowCancel_Command_Executed, CloseWindowCancel_Command_Enabled);
			int ddd = CommandBindings.Add(canExecuteCancelDataGrid);
		}

		private void CloseWindowOK_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			// OK needs both fields non-empty and no clash with another recipient.
			e.CanExecute = tbStoppuhrNummer.Text.Length > 0 && tbNameDesEmpfängers.Text.Length > 0 && !_sameNameNumberError;
		}

		private void CloseWindowCancel_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CloseWindowCancel_Command_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			DialogResult = false;

			Close();
		}

		private void cwNewEmpfängerWindow_Loaded(object sender, RoutedEventArgs e)
		{
			CheckForDuplicatedZeitnehmerNrAndDuplicatedNames();

			tbNameDesEmpfängers.Focus();
		}

		private void AllTb_TextChanged(object sender, TextChangedEventArgs e)
		{
			CheckForDuplicatedZeitnehmerNrAndDuplicatedNames();
		}

		private bool DataIsDifferentToAllEmpfaenger(Empfänger empfänger)
		{
			return empfänger.Empfängerziel != tbStoppuhrNummer.Text;
		}

		private bool DataIsDifferentToAllNames(Empfänger empfänger)
		{
			return empfänger.Empfängername != tbNameDesEmpfängers.Text;
		}

		/// <summary>
		/// OK stays disabled while another recipient has the same number or the same name.
		/// </summary>
		private void CheckForDuplicatedZeitnehmerNrAndDuplicatedNames()
		{
			// The flag is reset first so that it reflects only the current text. First() throws if
			// the outer collection is empty.
			_sameNameNumberError = false;
			foreach (Empfänger empfänger in _mainLevel.EmpfängerAll_Collection.First().Empfänger_Collection)
			{
				// Reference inequality skips the recipient being edited, so its own current values
				// never count as a clash. One match of either field is enough: if another
				// recipient has number "5", typing "5" disables OK whatever the name. Comparison
				// is exact, case-sensitive string equality.
				if (empfänger != m_Empfänger && (!DataIsDifferentToAllEmpfaenger(empfänger) || !DataIsDifferentToAllNames(empfänger)))
				{
					_sameNameNumberError = true;
				}
			}
		}

		/// <summary>
		/// The recipient takes the number (its target) and the name.
		/// </summary>
		private void CloseWindowOK_Command_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			m_Empfänger.Empfängerziel = tbStoppuhrNummer.Text;
			m_Empfänger.Empfängername = tbNameDesEmpfängers.Text;
			// Setting DialogResult is valid only for a window opened with ShowDialog, and that
			// call returns this value.
			DialogResult = true;
			Close();
		}

		private void cwNewEmpfängerWindow_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				DialogResult = false;
				Close();
			}
		}
	}
}
