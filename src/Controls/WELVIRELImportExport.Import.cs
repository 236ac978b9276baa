using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SYLELIA.System4000;

namespace Controls
{
    public partial class WELVIRELImportExport
    {
        /// <summary>
        /// The device description (functions, configuration, interfaces) of the item this importer
        /// works for; set by the code that creates the importer.
        /// </summary>
        public DeviceDescription DeviceDescription;

        /// <summary>
        /// Value of an interface caption of the import file in the interface dictionary
        /// (GenInterfaceDictionary); an unknown caption, or no dictionary, gives _default.
        /// </summary>
        private int GetInterfaceIndex(string _caption, Dictionary<string, int> _interfaceDict, bool _isInput, int _default)
        {
            int index;
            if (_interfaceDict != null && _caption != null && _interfaceDict.TryGetValue(_caption, out index))
                return index;
            return _default;
        }

        /// <summary>
        /// Appends the imported elements to the logic table of the item: outputs, inputs,
        /// interrupts, global variables, logic rows and macro rows; the aliases, inputs, outputs and
        /// interrupts go into the KDF content of the item too (the logic and macro rows reach it
        /// through GenerateNewKDFStrukture). Inputs, outputs and rows are renumbered and the grid
        /// is rebuilt.
        /// </summary>
        private void ApplyImport(List<OutputElement> _outputs, List<InputElement> _inputs, List<InterruptElement> _interrupts, List<GlobVarElement> _globvars, ObservableCollection<LogicElement> _logic, ObservableCollection<LogicElement> _macro, List<TKDIMTFuncAlias> _aliases)
        {
            LogicTable table = m_globalviewitem.LogicTableControl;

            if (table.m_outelements == null)
                table.m_outelements = new List<OutputElement>();
            table.m_outelements.AddRange(_outputs);

            if (table.m_inputelements == null)
                table.m_inputelements = new ObservableCollection<InputElement>();
            foreach (InputElement input in _inputs)
                table.m_inputelements.Add(input);

            if (table.m_interruptelements == null)
                table.m_interruptelements = new List<InterruptElement>();
            table.m_interruptelements.AddRange(_interrupts);

            if (table.m_globvarElements == null)
                table.m_globvarElements = new List<GlobVarElement>();
            table.m_globvarElements.AddRange(_globvars);

            if (table.m_table == null)
                table.m_table = new ObservableCollection<LogicElement>();
            foreach (LogicElement logic in _logic)
                table.m_table.Add(logic);

            if (table.m_tableMacro == null)
                table.m_tableMacro = new ObservableCollection<LogicElement>();
            foreach (LogicElement macro in _macro)
                table.m_tableMacro.Add(macro);

            if (m_globalviewitem.KDFContent != null)
            {
                foreach (TKDIMTFuncAlias alias in _aliases)
                    m_globalviewitem.KDFContent.TKDIMTFuncAliasList.Add(alias);
                // The imported inputs, outputs and interrupts are records of the item's tables,
                // as the logic table's own lists are loaded from them (FixHeader).
                foreach (InputElement input in _inputs)
                    m_globalviewitem.KDFContent.TKDIMTInList.Add(input.Input);
                foreach (OutputElement output in _outputs)
                    m_globalviewitem.KDFContent.TKDIMTOutList.Add(output.Output);
                foreach (InterruptElement interrupt in _interrupts)
                    m_globalviewitem.KDFContent.TKDIMTInterruptList.Add(interrupt.Interrupt);
            }

            table.updateInTable(table.m_inputelements.ToList());
            table.updateOutTable(table.m_outelements);
            table.updateTableNr(table.m_table);
            table.RefreshElements(table.m_table);
        }
    }
}
