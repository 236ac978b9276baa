using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SYLELIA.System4000;

namespace Controls
{
	public partial class LogicTable : UserControl
	{
		/// <summary>
		/// Creates all Function-Blocks and users their function-description as Title
		/// </summary>
		public void FillFunctionDictionary()
		{
			//Create list of function blocks that will be integrated to the logic-table
			//Will be used in a dictionary for a fast search
			FunctionDictionary.Clear();

			// The dictionary is rebuilt from scratch on each call, so only visible functions of
			// the current language remain.
			if (System4000.App.ProgLanguage != LanguageCodeEnum.LANG_EN) //not English
			{
				foreach (DeviceDescription.FunctionDescription fun in m_devdes.ListOfFunctions)
				{
					if (fun.sichtbarkeit)
					{
						// Add throws on a duplicate key, so IDs of visible functions must be
						// unique.
						FunctionDictionary.Add(fun.ID, new Tuple<string, string>(fun.name, fun.helpText));
					}
				}
			}
			else
			{
				foreach (DeviceDescription.FunctionDescription fun in m_devdes.ListOfFunctions)
				{
					if (fun.sichtbarkeit)
					{
						FunctionDictionary.Add(fun.ID, new Tuple<string, string>(fun.name_en, fun.helpText_en));
					}
				}
			}
		}
		/// <summary>
		/// Deletes selected "OR" or "Bistable Relay Output" from the corresponding TKDIMTOut stack in the input lines
		/// </summary>
		public void DeleteTag2FromInput(ConnectEntry _Connentry, TKDIMTOut _outEleErase, ConnectEntry.SelectionType_e _selectionTyp)
		{
			string searchText;
			if (_outEleErase.ID == ORElement.OR_ID)
			{
				string OutputRenameType;
				if (_outEleErase.Text.Contains("Bistable Relay Output 1"))
				{
					OutputRenameType = "1";
				}
				else if (_outEleErase.Text.Contains("Bistable Relay Output 2"))
				{
					OutputRenameType = "2";
				}
				else
				{
					// The suffix is the text length minus two, not a character of the text; e.g. a
					// 10-character text gives "8".
					int FährtStelle = _outEleErase.Text.Length - 2;
					OutputRenameType = FährtStelle.ToString();
				}
				// Key format is ID, "52", field category, "52", suffix; e.g. ID 7, category 3,
				// suffix "1" gives "7523521". It must equal the Tag2 stored on connection entries.
				searchText = string.Concat(new string[] { _outEleErase.ID.ToString(), "52", _outEleErase.GetFieldCategory().ToString(), "52", OutputRenameType });
			}
			else
			{
				searchText = string.Concat(new string[] { _outEleErase.ID.ToString(), "52", _outEleErase.GetFieldCategory().ToString(), "52", _outEleErase.Text.ToString() });
			}
			// Every input connection must be a TKDIMTIn whose statistics is an InputDescription,
			// otherwise the casts yield null and the access throws.
			foreach (object x in _Connentry.GelAllInputConnections())
			{
				if (_selectionTyp == ConnectEntry.SelectionType_e.OR)      //OR
				{
					// Only the first entry with a matching Tag2 is removed per input; further
					// duplicates stay in the list.
					InputDescription.ConnListEle gewähltesTKDIM = ((x as TKDIMTIn).statistics as InputDescription).connList.Where(y => y.keyEle.Tag2 == searchText).FirstOrDefault();

					if (gewähltesTKDIM != null)
					{
						bool test = ((x as TKDIMTIn).statistics as InputDescription).connList.Remove(gewähltesTKDIM);
						if (((x as TKDIMTIn).statistics as InputDescription).GetCountOfOrElements() > 0)
						{
							InputDescription i = (x as TKDIMTIn).statistics as InputDescription;
							int Counter = i.GetCountOfOrElements();
							i.ChangeCountOfORElements(Counter - 1);
						}
						else if (((x as TKDIMTIn).statistics as InputDescription).GetCountOfOrElements() == 0)
						{
							InputDescription i = (x as TKDIMTIn).statistics as InputDescription;
							// The mask keeps only bit 0 of the input mode, clearing all other mode
							// bits.
							i.ChangeInputMode(i.GetInputMode() & 1);
							InputDescription iCount = (x as TKDIMTIn).statistics as InputDescription;
							int Counter = iCount.GetCountOfOrElements();
							iCount.ChangeCountOfORElements(Counter - 1);
						}
						else
						{
							// Reached only when the OR count is negative.
							throw new Exception();
						}
					}
				}
				else    //From here only "Bistable Relay Output"
				{
					InputDescription.ConnListEle gewähltesTKDIM = ((x as TKDIMTIn).statistics as InputDescription).connList.Where(y => y.keyEle.Tag2 == searchText).FirstOrDefault();


					if (gewähltesTKDIM != null)
					{
						bool test = ((x as TKDIMTIn).statistics as InputDescription).connList.Remove(gewähltesTKDIM);
						if (((x as TKDIMTIn).statistics as InputDescription).GetCountOfBRElements() > 0)
						{
							InputDescription i = (x as TKDIMTIn).statistics as InputDescription;
							int CounterRemoveBR = i.GetCountOfBRElements();
							i.ChangeCountOfBRElements(CounterRemoveBR - 1);
						}
						else if (((x as TKDIMTIn).statistics as InputDescription).GetCountOfBRElements() == 0)
						{
							InputDescription i = (x as TKDIMTIn).statistics as InputDescription;
							// The mask keeps only bit 1 of the input mode, clearing all other mode
							// bits.
							i.ChangeInputMode(i.GetInputMode() & 2);
							InputDescription iCount = (x as TKDIMTIn).statistics as InputDescription;
							int CounterRemoveBR = iCount.GetCountOfBRElements();
							iCount.ChangeCountOfBRElements(CounterRemoveBR - 1);
						}
						else
						{
							// Reached only when the bistable relay count is negative.
							throw new Exception();
						}
					}
				}
			}
		}
	}
}
