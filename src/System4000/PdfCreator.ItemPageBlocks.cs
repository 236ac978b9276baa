using System;
using System.Linq;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using SYLELIA.System4000;
using System4000.Properties;

namespace System4000
{
    /// <summary>
    /// The blocks of an item's page: shaded tables of its product data, calculated supply values,
    /// connection and supply, the structure of its configuration, and the event memory table.
    /// </summary>
    public partial class PdfCreator
    {
        public static void AddShadedProduktdaten(Document document, GlobalViewItem _gvi)
        {
            Table table = AddShadedTable(document, "Produktdaten", 2);
            AddRow(table, Language.Name, _gvi.DevName);
            AddRow(table, Language.Adresse, _gvi.DevAdrShow);
            AddRow(table, Language.Typ, _gvi.TypeIDExtern.ToString());
            AddRow(table, "Hersteller", _gvi.Hersteller);
            AddRow(table, Language.Seriennummer, _gvi.SerialNumber);
            AddRow(table, Language.Softwareversion, _gvi.Info.FirmwareVersionString);
            AddRow(table, Language.Hardwareversion, _gvi.Info.HardwareVersionString);
            AddRow(table, Language.Bootloaderversion, _gvi.Info.BootloaderVersionString);
            AddRow(table, Language.Datum, _gvi.Info.CreateDateTime);
        }

        /// <summary>
        /// The voltages and currents the cable calculation wrote into the item, per supply.
        /// </summary>
        public static void AddShadedErgebnisse(Document document, GlobalViewItem _gvi)
        {
            Table table = AddShadedTable(document, "Ergebnisse", 3);
            AddRow(table, "", Language.UB1, Language.UB2);
            AddRow(table, Language.Ruhe_V, _gvi.CableLengtVoltage_UB1_QUIESCENT, _gvi.CableLengtVoltage_UB2_QUIESCENT);
            AddRow(table, Language.Feuer_V, _gvi.CableLengtVoltage_UB1_FIRE, _gvi.CableLengtVoltage_UB2_FIRE);
            AddRow(table, Language.Lampentest + " V", _gvi.CableLengtVoltage_UB1_LAMPTEST, _gvi.CableLengtVoltage_UB2_LAMPTEST);
            AddRow(table, Language.Ruhe_mA, _gvi.CableLengtCurrent_UB1_QUIESCENT, _gvi.CableLengtCurrent_UB2_QUIESCENT);
            AddRow(table, Language.Feuer_mA, _gvi.CableLengtCurrent_UB1_FIRE, _gvi.CableLengtCurrent_UB2_FIRE);
            AddRow(table, Language.Lampentest + " mA", _gvi.CableLengtCurrent_UB1_LAMPTEST, _gvi.CableLengtCurrent_UB2_LAMPTEST);
        }

        /// <summary>
        /// Where the item sits in the system: its place in the view and its links.
        /// </summary>
        public static void AddShadedBefestigung(Document document, GlobalViewItem _gvi)
        {
            Table table = AddShadedTable(document, "Befestigung", 2);
            AddRow(table, "Position", _gvi.Location.ToString());
            AddRow(table, "Master", _gvi.IsDeviceMaster.ToString());
            AddRow(table, Language.Anzahl, _gvi.LinkerList.Count.ToString());
        }

        /// <summary>
        /// The item's supply: the measured voltage of each supply input and how it is supplied.
        /// </summary>
        public static void AddShadedEinheiten(Document document, GlobalViewItem _gvi)
        {
            Table table = AddShadedTable(document, "Einheiten", 2);
            for (int i = 0; _gvi.Voltage != null && i < _gvi.Voltage.Length; i++)
            {
                AddRow(table, "UB" + (i + 1), _gvi.Voltage[i].ToString("0.00") + " V");
            }
            AddRow(table, "SelfPowered", _gvi.SelfPowered.ToString());
            AddRow(table, "SelfSupplied", _gvi.IsSelfSupplied.ToString());
        }

        /// <summary>
        /// The tables of the item's configuration (KDF): name, ident, record count and length.
        /// </summary>
        public static void AddStructuralAnalysisNeu(Document document, GlobalViewItem _gvi)
        {
            if (_gvi.KDFContent == null)
                return;
            Table table = AddShadedTable(document, _gvi.KDFContent.KDF, 4);
            AddRow(table, Language.Name, "Ident", Language.Anzahl, "Len");
            foreach (DataFieldClass field in _gvi.KDFContent.DataFieldClassList)
            {
                AddRow(table, field.Name, field.Ident.ToString("X4"), field.FieldNum.ToString(), field.Len.ToString());
            }
        }

        public static void AddEmptySpace(Document document, GlobalViewItem _gvi)
        {
            document.LastSection.AddParagraph().Format.SpaceAfter = Unit.FromMillimeter(10);
        }

        /// <summary>
        /// The item's event memory, one row per entry, in the columns of its CSV export.
        /// </summary>
        public static void AddErgebnisse(Document document, GlobalViewItem _gvi)
        {
            Table table = document.LastSection.AddTable();
            table.Borders.Width = 0.5;
            table.Format.Font.Size = 8;
            foreach (string header in CsvCreator._headers)
            {
                table.AddColumn(Unit.FromMillimeter(260.0 / CsvCreator._headers.Count));
            }
            Row headerRow = table.AddRow();
            headerRow.HeadingFormat = true;
            headerRow.Format.Font.Bold = true;
            for (int i = 0; i < CsvCreator._headers.Count; i++)
            {
                headerRow.Cells[i].AddParagraph(CsvCreator._headers[i]);
            }
            foreach (EventMemoryWindow.Event_tClass entry in _gvi.EventMemory ?? Enumerable.Empty<EventMemoryWindow.Event_tClass>())
            {
                AddRow(table, CsvCreator.csvFieldMap.Select(map => Convert.ToString(map(entry))).ToArray());
            }
        }

        private static Table AddShadedTable(Document document, string title, int columns)
        {
            Paragraph heading = document.LastSection.AddParagraph(title ?? "");
            heading.Format.Font.Bold = true;
            heading.Format.SpaceBefore = Unit.FromMillimeter(4);
            Table table = document.LastSection.AddTable();
            table.Shading.Color = Colors.LightGray;
            table.Borders.Width = 0.5;
            for (int i = 0; i < columns; i++)
            {
                table.AddColumn(Unit.FromMillimeter(170.0 / columns));
            }
            return table;
        }

        private static void AddRow(Table table, params string[] cells)
        {
            Row row = table.AddRow();
            for (int i = 0; i < cells.Length; i++)
            {
                row.Cells[i].AddParagraph(cells[i] ?? "");
            }
        }
    }
}
