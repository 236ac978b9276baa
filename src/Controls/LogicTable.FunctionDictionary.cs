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
	}
}
