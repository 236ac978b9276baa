namespace Controls
{
    using System4000;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows;

    public partial class WELVIRELImportExport
    {
        public void WELVIRELExportCsvFunction(SYLELIA.System4000.TKDIMTFuncAlias _funcalias)
        {
            var path = "";
            var saveFileDialog = new Microsoft.Win32.SaveFileDialog();

            saveFileDialog.Title = "Exportpfad wählen";

            var result = saveFileDialog.ShowDialog();

            if (result == true)
            {
                // FileNames[0] is the single path chosen in the dialog, since multiselect is not
                // enabled here.
                path = saveFileDialog.FileNames[0];

                // The writer uses the default encoding and overwrites an existing file; the
                // finally block closes it even when the export throws.
                StreamWriter file = new StreamWriter(path);

                try
                {

                    List<LogicElement> selectedlogics = new List<LogicElement>();

                    List<SYLELIA.System4000.TKDIMTFuncAlias> sources = new List<SYLELIA.System4000.TKDIMTFuncAlias>();

                    string exporttext;
                    bool m_isphaseselect = false;
                    selectedlogics = m_globalviewitem.LogicTableControl.SelectFunctionFuncAlias(_funcalias, _funcalias.TableIndex);

                    // Sorting by m_position fixes the order in which the logic elements are
                    // written at the end of the file.
                    selectedlogics = (from l in selectedlogics
                                      orderby l.m_position
                                      select l).ToList();

                    foreach (LogicElement logic in selectedlogics)
                    {
                        sources.Add(m_globalviewitem.LogicTableControl.getFuncAliasForTableLine(logic, m_globalviewitem.KDFContent.TKDIMTFuncAliasList.ToList(), _funcalias.TableIndex));
                    }

                    // Several elements can map to the same alias, and Distinct keeps one header
                    // line per source alias.
                    sources = sources.Distinct().ToList();

                    foreach (SYLELIA.System4000.TKDIMTFuncAlias source in sources)
                    {
                        string _direction = "";
#if WELVIREL_CONFIG_MODEL // the switch and measured-value aliases of another program and their VDE type id
                        // Only switch and measurement aliases get a direction; any other alias
                        // writes an empty direction field.
                        if (_funcalias == SYLELIA.System4000.TKDIMTFuncAlias.FaSchalter)
                        {
                            _direction = "Source";
                        }
                        else if (_funcalias == SYLELIA.System4000.TKDIMTFuncAlias.FaMesswert)
                        {
                            _direction = "Extern";
                        }
#else
                        // Only input (switch) and output (measurement) aliases get a direction; any
                        // other alias writes an empty direction field.
                        if (_funcalias.eMakroValueType == SYLELIA.System4000.eMakroValueType.Input)
                        {
                            _direction = "Source";
                        }
                        else if (_funcalias.eMakroValueType == SYLELIA.System4000.eMakroValueType.Output)
                        {
                            _direction = "Extern";
                        }
#endif
                        string[] texte = new string[10];
                        texte[0] = "D2EX:";
                        texte[1] = DateTime.Now.ToString(); // Datum
                        texte[2] = _direction; //Source/Extern
                        texte[3] = source.ToString();
                        texte[4] = DateTime.Now.ToString(); // Datum
#if WELVIREL_CONFIG_MODEL
                        texte[5] = source.cSayVDETypId();
#else
                        texte[5] = source.eMakroValueType.ToString();
#endif

                        // The header fields are joined with no separator, and slots 6 to 9 stay
                        // null, which Concat treats as empty.
                        exporttext = string.Concat(texte);

                        file.WriteLine(exporttext);
                        file.Flush();
                    }

                    for (int i = 0; i < m_globalviewitem.analogcount; i++)
                    {
                        // The filter does not depend on i, so every analog element is written
                        // whenever at least one analog logic is selected, not only the selected
                        // ones. The three loops below follow the same pattern.
                        List<LogicElement> analogs = selectedlogics.Where(e => e.m_type == System4000.GlobalViewItem.ElementType.Analog).ToList();
                        if (analogs.Count > 0)
                        {
                            exporttext = m_globalviewitem.GetAnalogByIndex(i).ToString(); // Name des Analogelements
                            file.WriteLine(exporttext);
                            file.Flush();
                        }
                    }

                    for (int i = 0; i < (m_globalviewitem.LogicTableControl.m_globvarElements).Count; i++)
                    {
                        List<LogicElement> globvars = selectedlogics.Where(e => e.m_type == System4000.GlobalViewItem.ElementType.GlobalVariablen).ToList();
                        if (globvars.Count > 0)
                        {
                            exporttext = m_globalviewitem.LogicTableControl.m_globvarElements[i].ToString();
                            file.WriteLine(exporttext);
                            file.Flush();
                        }
                    }

                    for (int i = 0; i < m_globalviewitem.LogicTableControl.m_interruptelements.Count; i++)
                    {
                        List<LogicElement> interrupts = selectedlogics.Where(e => e.m_type == System4000.GlobalViewItem.ElementType.InterruptElement).ToList();
                        if (interrupts.Count > 0)
                        {
                            exporttext = m_globalviewitem.LogicTableControl.m_interruptelements[i].ToString();
                            file.WriteLine(exporttext);
                            file.Flush();
                        }
                    }

                    for (int i = 0; i < m_globalviewitem.LogicTableControl.m_outelements.Count; i++)
                    {
                        List<LogicElement> outputs = selectedlogics.Where(e => e.m_type == System4000.GlobalViewItem.ElementType.OutputElement).ToList();
                        if (outputs.Count > 0)
                        {
                            exporttext = m_globalviewitem.LogicTableControl.m_outelements[i].ToString();
                            file.WriteLine(exporttext);
                            file.Flush();
                        }
                    }

                    foreach (LogicElement element in selectedlogics)
                    {
                        exporttext = element.ToString();
                        file.WriteLine(exporttext);
                        file.Flush();
                    }
                }
                finally
                {
                    // The null check only guards the Close call, as the writer is created before
                    // the try block.
                    if (file != null) file.Close();
                }
            }
        }

        public int StringInDez(string _in)
        {
            int erg = 0;
            if (_in.Contains(","))
            {
                // A comma means the last two characters are cut off before parsing, so "1,234,00"
                // becomes "1,234" and NumberStyles.Number accepts the group separator under the
                // current culture. A string shorter than two characters throws here.
                var _subst = _in.Substring(0, _in.Length - 2);
                erg = int.Parse(_subst, System.Globalization.NumberStyles.Number);
            }
            else int.TryParse(_in, out erg);

            return erg;
        }

        private void QueueElementUpdate(int _timer, GlobalViewItem.ElementType _type, byte _value)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
            }), System.Windows.Threading.DispatcherPriority.Normal);
        }

        private void QueueKnotUpdate(GlobalViewItem.ElementType _type, GlobalViewItem.KnotenTypEnum _typ)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
            }), System.Windows.Threading.DispatcherPriority.Normal);
        }
    }
}
