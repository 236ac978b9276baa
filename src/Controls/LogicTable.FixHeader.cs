using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System4000;
using SYLELIA.System4000;
using static SYLELIA.System4000.FixHeaderClass;

namespace Controls
{
    #region FPGA-Tisch 
    #region UPC FPGA
    public partial class LogicTable : UserControl
    {
        /// <summary>
        /// Assigning rebuilds every element list from the header, so rows from a previously
        /// assigned header are dropped rather than merged.
        /// </summary>
        public SYLELIA.System4000.FixHeaderClass FixHeader { set
            {
                fixHeader = value;

                this.m_table = new ObservableCollection<LogicElement>();
                this.m_tableMacro = new ObservableCollection<LogicElement>();

                m_outelements = new List<OutputElement>();
                this.m_inputelements = new ObservableCollection<InputElement>();

                m_interruptelements = new List<InterruptElement>();

                // Global variables are those order-memory entries whose table index is Globvar;
                // the same list feeds every logic row below.
                var list = fixHeader.TKDIMTFuncAliasList.Where(mem => mem.TableIndex == eTableIndexMacro.tableglobvar).ToList();
                var listGlobVarElements = list.Select(alias => new GlobVarElement(alias)).ToList();
                m_globvarElements = listGlobVarElements;

                this.ImportExport = m_globalviewitem.CreateDosTableImporter();
                m_devdes = ImportExport.DeviceDescription;
                this.m_interfaceDict = ImportExport.GenInterfaceDictionary();
                this.m_headerlinedict = ImportExport.GenHeaderDict();
                // FirstOrDefault followed by .value throws if the device description has no entry
                // for this key, so both offsets must be configured.
                INPUTOFFSET = m_devdes.ListOfConfiguration.Where(config => config.name == DeviceDescription.eConst.TABLEINPUTADRESS_OFFSET).FirstOrDefault().value;
                GLOBVAROFFSET = m_devdes.ListOfConfiguration.Where(config => config.name == DeviceDescription.eConst.TABLEGLOBVARADRESS_OFFSET).FirstOrDefault().value;

                // Only macro entries with a subtype above zero become macro configurations and
                // alias connections for the logic rows.
                var listMacros = fixHeader.TKDIMTFuncAliasList.Where(mem => mem.TableIndex == eTableIndexMacro.tablemacro && (byte)mem.eMakroValueType > 0).ToList();
                var macroConfigs = listMacros.Select(mem => new MacroKonfig(mem)).ToList();

                var listPredefinedMacros = fixHeader.TKDIMTFuncAliasList.Where(mem => mem.TableIndex == eTableIndexMacro.tablemacro && (byte)mem.eMakroValueType > 0).ToList();
                var listFuncAliasNameConnect = listPredefinedMacros.Select(alias => new FuncAliasNameConnect(alias)).ToList();

                foreach (var logic in fixHeader.TKDIMTLogicList)
                {
                    this.m_table.Add(new LogicElement(logic));
                }

                foreach (var macro in fixHeader.TKDIMTLogicMacroList)
                {
                    this.m_tableMacro.Add(new LogicElement(macro));
                }

                foreach (var output in fixHeader.TKDIMTOutList)
                {
                    m_outelements.Add(new OutputElement(output));
                }

                foreach (var input in fixHeader.TKDIMTInList)
                {
                    this.m_inputelements.Add(new InputElement(input));
                }

                foreach (var input in fixHeader.TKDIMTInterruptList)
                {
                    m_interruptelements.Add(new InterruptElement(input));
                }

#if LOGIC_BLOCK_MODEL
                // The counter starts at 91116 and grows by BLOCKSTEP per logic element; the info
                // box appears only when it equals BLOCKSTART exactly.
                int section = 91116;
#endif
                foreach (var logic in this.m_table)
                {
#if LOGIC_BLOCK_MODEL
                    if (section == eConst.BLOCKSTART) { MessageBox.Show(eConst.BLOCKSTART_INFO); }
                    section += eConst.BLOCKSTEP;
#endif
                    // Logic rows are built after all outputs, inputs and interrupts are collected,
                    // because each row receives the complete lists.
                    logic.CreateRowDataViewTable(this.m_table, m_outelements, this.m_inputelements.ToList(), m_interruptelements, listGlobVarElements, macroConfigs, null, listFuncAliasNameConnect);
                }

                functionMacroParameters = new Dictionary<TKDIMTFuncAlias, List<MacroParameter>>();

                // Only macro subtypes 1 and 2 get parameter columns, which fills
                // functionMacroParameters before the macro rows read it.
                List<TKDIMTFuncAlias> listMemoryMacros = fixHeader.TKDIMTFuncAliasList.Where(m => m.TableIndex == eTableIndexMacro.tablemacro && ((byte)m.eMakroValueType == 1 || (byte)m.eMakroValueType == 2)).ToList();
                foreach (TKDIMTFuncAlias memoryMacro in listMemoryMacros)
                {
                    this.FillColumnsFunction(memoryMacro);
                }

                foreach (var logic in m_tableMacro)
                {
                    // The dictionary indexer throws if the alias found here was not among the
                    // subtype 1 or 2 macros filled above.
                    TKDIMTFuncAlias alias = this.getFuncAliasForTableLine(logic, fixHeader.TKDIMTFuncAliasList.ToList(), eTableIndexMacro.tablemacro);

                    logic.CreateRowDataViewTable(this.m_tableMacro, null, null, null, listGlobVarElements, macroConfigs, functionMacroParameters[alias], null);
                }

                this.CreateRowsLogicTable(this.m_table);
                this.CreateRowsLogicTable(this.m_tableMacro);

                // The function column offers every value of eLogicFunc, in enum
                // order.
                Column2.DataSource = Enum.GetValues(typeof(eLogicFunc));

                // The item's connections are the ones its configuration's connect table holds.
                m_globalviewitem.WELVIREL4000ConnectEntryList = GenerateConnectEntrysFromKDF();
            }
        }
        #endregion
    }
    #endregion
}
