using System.Collections.Generic;
using System.Windows;
using Microsoft.Win32;
using MigraDocCore.Rendering;

namespace System4000
{
    /// <summary>
    /// The event memory of a device (its item's EventMemory), read from the device, saved as a CSV
    /// file (CsvCreator) or as a PDF (PdfCreator).
    /// </summary>
    public partial class EventMemoryWindow : Window
    {
        private readonly GlobalViewItem m_Item;

        public EventMemoryWindow(GlobalViewItem _item)
        {
            InitializeComponent();
            m_Item = _item;
            Title = Properties.Language.Ereignisspeicher + " - " + _item.DevName;
            DataContext = _item;
        }

        /// <summary>
        /// Reads the event memory of the item's device (the AMEM lists, CurrentEventsWindow); at the
        /// end of the read its events stand in the item's EventMemory, which the table shows.
        /// </summary>
        private void btRead_Click(object sender, RoutedEventArgs e)
        {
            _ = new CurrentEventsWindow(m_Item) { Owner = this }.ShowDialog();
        }

        private void btSaveCsv_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog { Filter = Properties.Language.CSV_Datei + " (*.csv)|*.csv" };
            if (sfd.ShowDialog(this) != true)
                return;
            CsvCreator.WriteToCsvFile(sfd.FileName, m_Item.EventMemory ?? new List<Event_tClass>());
        }

        private void btPdf_Click(object sender, RoutedEventArgs e)
        {
            PdfDocumentRenderer pdfRenderer = PdfCreator.CreatePDF_EventMemory(m_Item);
            SaveFileDialog sfd = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf" };
            if (sfd.ShowDialog(this) != true)
                return;
            pdfRenderer.PdfDocument.Save(sfd.FileName);
        }
    }
}
