/*
 * Writes a list of event records to a file as delimited rows, and appends when the file already
 * exists. Each record becomes one row by running every csvFieldMap function over it in order. A
 * header row is added only when the file is new. When the writers have closed, a message box
 * reports the file name.
 */
using System;
using System.IO;
using CsvHelper;
using CsvHelper.Configuration;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;
using static System4000.EventMemoryWindow;
using Microsoft.Win32;
using Prog4000;
using ExcelDataReader;
using System.Windows.Controls;

namespace System4000
{
    public class CsvCreator
    {
        /// <summary>
        /// Entry i titles the value made by csvFieldMap entry i, so both lists must keep the same
        /// order and count (12 each).
        /// </summary>
        internal static List<string> _headers = new List<string>
        {
            "CaseID",
            "Event",
            "Date",
            "NTB",
            "Location",
            "IP-Tower",
            "Due Date",
            "Due Date Passed",
            "Status",
            "Days Overdue",
            "CompletedOn",
            "Current Task"
        };

        internal static List<Func<EventMemoryWindow.Event_tClass, object>> csvFieldMap = new List<Func<EventMemoryWindow.Event_tClass, object>>
        {
            r=> r.CaseID,
            r=> r.Event,
            r=> r.Date_ofLocal.ToString("MMM dd yyyy"),
            r=> r.NTB,
            r=> r.Locat,
            r=> r.MastTower,
            r=> r.DueDateVar,
            r=> r.ProcessStatus,
            r=> r.Status,
            r=> r.DaysOver,
            r=> r.DateComplete,
            r=> r.Task
        };

        public static void WriteToCsvFile(string _fileName, List<EventMemoryWindow.Event_tClass> _records)
        {
            var csvConfig = new CsvHelper.Configuration.CsvConfiguration(System.Globalization.CultureInfo.InvariantCulture);
            csvConfig.Encoding = System.Text.Encoding.GetEncoding(20127);
            csvConfig.Delimiter = Constants.TabNew;
            // An existing file is extended rather than replaced, and the header row below is only
            // written when the file is new.
            bool append = File.Exists(_fileName);           


            using (StreamWriter sw = new StreamWriter(_fileName, append, System.Text.Encoding.GetEncoding(20127)))
            using (CsvWriter csv = new CsvWriter(sw, csvConfig))
            {
                // Uses plain string equality, so the same file reached by another path spelling
                // gets the _headers row instead.
                if(!append && _fileName == cIpLog.npath)
                    csv.WriteHeader<Event_tClass>();
                else if(!append)
                {
                    foreach (string name in _headers)
                    {
                        csv.WriteField(name);
                    }
                }
                // Ends the header row; it is skipped on append so that no empty row is written.
                if(!append)
                    csv.NextRecord();
                foreach (var r in _records)
                {
                    foreach (var map in csvFieldMap)
                    {
                        csv.WriteField(map(r));
                    }
                    csv.NextRecord();
                }
            }

            // Runs after both using blocks have disposed, so the file is already flushed.
            System.Windows.MessageBox.Show("CSV Saved to:" + Path.GetFileName(_fileName), "CSV File", MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }
}
