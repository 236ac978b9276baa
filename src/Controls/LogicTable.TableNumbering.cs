/*
 * Renumbers the rows of the logic control's tables after edits. Alias, input and output elements
 * get a one-based address string from their list position, and logic rows get a one-based Index.
 * Each output also gets a running counter that restarts for every new interface and address pair.
 * Inserting an output or deleting a logic row changes the list, renumbers it where needed, then
 * refreshes the grid through OutputTable_Update. Read-only properties count check results by
 * severity and give list sizes as percentages of fixed capacities.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using SYLELIA.System4000;
using ExcelDataReader;

namespace Controls
{
	public partial class LogicTable : UserControl
	{
		/// <summary>
		/// Address is the position plus one as a string, so item 0 becomes "1"; call this again
		/// after any insert, removal or reorder.
		/// </summary>
		public void updateFuncAliasTable(ObservableCollection<TKDIMTFuncAlias> _inTable)
		{
			for (int i = 0; i < _inTable.Count; i++)
			{
				TKDIMTFuncAlias element = _inTable[i];
				int address = i + 1;
				element.Address = address.ToString();
			}
		}

		public void updateInTable(List<InputElement> _inTable)
		{
			for (int i = 0; i < _inTable.Count; i++)
			{
				TKDIMTIn element = _inTable[i].Element;
				int address = i + 1;
				element.Address = address.ToString();
			}
		}

		public void updateOutTable(List<OutputElement> _outTable)
		{
			for (int i = 0; i < _outTable.Count; i++)
			{
				TKDIMTOut element = _outTable[i].Element;
				int address = i + 1;
				element.Address = address.ToString();
			}
		}

		public void InsertOutput(int _pos, TKDIMTOut _out)
		{
			// _pos is one-based, so 1 inserts at the front; it must lie from 1 to Count+1 or
			// Insert throws.
			m_outelements.Insert(_pos - 1, new OutputElement(_out));
			updateOutTable(m_outelements);
			OutputTable_Update(m_table);
		}
        public void updateTableNr(ObservableCollection<LogicElement> _table)
        {
            for (int index = 0; index < _table.Count; ++index)
                _table[index].Index = index + 1;
            // Maps interface, then address, to the next counter value for that pair.
            var dictionary = new Dictionary<eInterface, Dictionary<int, int>>();
            foreach (var output in m_outelements)
            {
                if (!dictionary.ContainsKey(output.Element.Interface))
                    dictionary.Add(output.Element.Interface, new Dictionary<int, int>());
                if (!dictionary[output.Element.Interface].ContainsKey(output.Address))
                    dictionary[output.Element.Interface].Add(output.Address, 0);
                // Post-increment: two outputs on the same interface and address 3 get Index 0 and
                // then 1.
                output.Index = dictionary[output.Element.Interface][output.Address]++;
            }
        }


        public void userDeleteRow(LogicElement _logele, eTableIndexMacro _tableindex)
		{
			ObservableCollection<LogicElement> obsCollection;
			if (_tableindex == eTableIndexMacro.tablemacro)
			{
				obsCollection = m_tableMacro;
			}
			else
			{
				obsCollection = m_table;
			}
			// A row not found in the chosen collection is ignored.
			int num = obsCollection.IndexOf(_logele);
			if (num >= 0)
			{
				// These updates run before Remove, so every row is updated while _logele is still
				// in obsCollection.
				foreach (LogicElement item2 in obsCollection)
				{
					item2.UpdateUpDown(_logele, obsCollection);
				}
				foreach (LogicElement item3 in obsCollection)
				{
					item3.UpdateElement_DecIDXChildren(_logele);
				}
				obsCollection.Remove(_logele);
				OutputTable_Update(obsCollection);
			}
		}

		/// <summary>
		/// Null results are skipped.
		/// </summary>
		public int ErrorCount => (from x in CheckResults
			where x != null && x.eMessage == ExceptionLevel.ERROR
			select x).Count();

		/// <summary>
		/// The divisor is the capacity: 160 logic rows give 50; the macro figure equals its count,
		/// and 8 inputs give 25.
		/// </summary>
		public float UsageCountLogic => fixHeader.TKDIMTLogicList.Count() * 100f / 320f;

		public float UsageCountMacro => fixHeader.TKDIMTLogicMacroList.Count() * 100f / 100f;

		public float UsageCountInput => fixHeader.TKDIMTInList.Count() * 100f / 32f;

		public float UsageCountOutput => fixHeader.TKDIMTOutList.Count() * 100f / 32f;

		public int WarningCount => (from x in CheckResults
			where x != null && x.eMessage == ExceptionLevel.WARNUNG
			select x).Count();
	}
}
