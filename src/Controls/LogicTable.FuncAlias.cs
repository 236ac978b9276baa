/*
 * Ties function aliases to rows of either the macro table or the main table and shifts their start
 * rows when rows are removed; it also appends or inserts input and output elements. An alias's
 * FunctionAliasNumber is its 1-based starting row, and the next alias's number ends its range.
 * userDeleteFunction finds the alias's rows through SelectFunctionFuncAlias, collects the later
 * aliases through getUpdateAliasse, deletes each row and moves those aliases down by one.
 */
using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Threading;
using Microsoft.Win32;

namespace Controls
{
public partial class LogicTable : UserControl
{

	/// <summary>
	/// Finds the alias covering the element's row: it starts from the lowest-numbered alias and
	/// keeps the highest number not past the element's 1-based row. Example: aliases 1, 4 and 9
	/// with the element at index 5 (row 6) give 4. With no aliases for the table, a new empty alias
	/// is returned.
	/// </summary>
	public TKDIMTFuncAlias getFuncAliasForTableLine(LogicElement _logele, List<TKDIMTFuncAlias> _aliasList, eTableIndexMacro _tabletype)
	{
		var _funcAlias = (from a in _aliasList where a.TableIndex == _tabletype orderby (int)a.FunctionAliasNumber select a).ToList();
		var _funcAppendAlias = new TKDIMTFuncAlias();
		int _inputPos;

		if (_tabletype == eTableIndexMacro.tablemacro)
			_inputPos = m_tableMacro.IndexOf(_logele);
		else
			_inputPos = m_table.IndexOf(_logele);

		if (_funcAlias != null && _funcAlias.Count > 0)
		{
			_funcAppendAlias = _funcAlias[0];

			for (int f = 1; f < _funcAlias.Count; f++)
			{
				if ((int)_funcAlias[f].FunctionAliasNumber > _inputPos + 1)
					continue;
				if ((int)_funcAlias[f].FunctionAliasNumber > (int)_funcAppendAlias.FunctionAliasNumber)
				{
					_funcAppendAlias = _funcAlias[f];
				}
			}
		}

		return _funcAppendAlias;
	}

	public List<TKDIMTFuncAlias> getUpdateAliasse(LogicElement _logele, eTableIndexMacro _tableindex, List<TKDIMTFuncAlias> _aliasList)
	{
		TKDIMTFuncAlias _appendAlias = getFuncAliasForTableLine(_logele, _aliasList, _tableindex);

		var _toUpdate = (from a in _aliasList where a.TableIndex == _tableindex orderby (int)a.FunctionAliasNumber select a).ToList();

		// Drops the covering alias and every alias before it, leaving only the later ones whose
		// start rows must shift; an IndexOf result of -1 removes nothing.
		_toUpdate.RemoveRange(0, _toUpdate.IndexOf(_appendAlias) + 1);

		return _toUpdate;
	}

	public void ChangeFuncAliasCount(List<TKDIMTFuncAlias> _aliasList, int _operator)
	{
		foreach (TKDIMTFuncAlias item in _aliasList)
		{
			// _operator is the shift, -1 after a row is deleted; the result is cast back to byte.
			item.FunctionAliasNumber = (byte)((byte)item.FunctionAliasNumber + _operator);
		}
	}

	public void userDeleteFunction(TKDIMTFuncAlias _funcalias)
	{
		var _Rungs = SelectFunctionFuncAlias(_funcalias, _funcalias.TableIndex);

		foreach (LogicElement _ele in _Rungs)
		{
			// Must run before the row is deleted, because the element's current index decides
			// which aliases come after it.
			var _updatereqalias = getUpdateAliasse(_ele, _funcalias.TableIndex, fixHeader.TKDIMTFuncAliasList.ToList());
			
			userDeleteRow(_ele, _funcalias.TableIndex);

			_Rungs = (from a in SelectFunctionFuncAlias(_funcalias, _funcalias.TableIndex) select a).ToList();

			ChangeFuncAliasCount(_updatereqalias, -1);
		}

		// The alias itself is removed only after its rows are gone.
		fixHeader.TKDIMTFuncAliasList.Remove(_funcalias);
	}

	public List<LogicElement> SelectFunctionFuncAlias(TKDIMTFuncAlias _funcalias, eTableIndexMacro _TableIdent)
	{
		List<LogicElement> _retElements = new List<LogicElement>();
		List<LogicElement> _logele = new List<LogicElement>();

		List<TKDIMTFuncAlias> _allFunctions = (from a in fixHeader.TKDIMTFuncAliasList where a.TableIndex == _TableIdent select a).ToList();

		if (_TableIdent == eTableIndexMacro.tablemacro)
		{
			_logele = (from item in m_tableMacro select item).ToList();
		}
		else
		{
			_logele = (from item in m_table select item).ToList();
		}

		int _position = _allFunctions.IndexOf(_funcalias);
		int target = _position + 1;
		if (_allFunctions.Count > (target))
		{
			if (((int)_allFunctions[target].FunctionAliasNumber) > (int)_funcalias.FunctionAliasNumber)
			{
				// Takes rows from this alias's start up to the row before the next alias. Example:
				// 3 and then 7 give indices 2 to 5, four rows.
				_retElements.AddRange(_logele.GetRange((int)_funcalias.FunctionAliasNumber - 1, (int)_allFunctions[target].FunctionAliasNumber - (int)_funcalias.FunctionAliasNumber));
			}
		}
		else
		{
			// The last alias runs to the end of the table. Example: 10 rows and alias 8 give
			// indices 7 to 9.
			_retElements.AddRange(_logele.GetRange((int)_funcalias.FunctionAliasNumber - 1, _logele.Count - (int)_funcalias.FunctionAliasNumber + 1));
		}

		return _retElements;

	}

	#region -> NEW FUNCTION INSERT
	#endregion

	#region -> UPDATE INPUT ELEMENT
	public void AddInput(TKDIMTIn _in, bool _update = true)
	{
		AddInput(m_inputelements.Count + 1, _in, _update);
	}
	#endregion

	#region -> UPDATE OUTPUT ELEMENT
	public void AddOutput(TKDIMTOut _out)
	{
		AddOutput(m_outelements.Count() + 1, _out);
	}
	#endregion

	#region -> UPDATE INSERT INPUT ELEMENT
	public void InsertInput(int _pos, TKDIMTIn _in, bool _update)
	{
		// Inserts synchronously on the UI thread at Send priority before the table is refreshed.
		System.Windows.Application.Current.Dispatcher.Invoke((Action)delegate
		{
			m_inputelements.Insert(_pos, new InputElement(this, _in, "", false));
		}, DispatcherPriority.Send);

		if (_update)
		{
			this.updateInTable(this.m_inputelements.ToList());
			updateTableNr(m_table);
		}
	}
	#endregion
}
}
