/*
 * Keeps a text rule string together with a table of texts keyed by placeholder type, and copies
 * the rule onto a System4000.Regel. Texts are set and read by placeholder Id, or by the rule
 * letter through PlaceholderFactory, and an Id with no entry reads as an empty string.
 * GenerateObjectText builds the SequenceCounter entry from the xyCounter entry as it stands at the
 * call, which is empty if it was never set.
 */
using System;
using System.Collections.Generic;
using System4000.UPC4000.Support.Placeholder;
using Welrerix.UPC4000.Support.DataSource;

namespace Welrerix.UPC4000.Support
{
	public class TextRuleHelper : ICloneable
	{
		/// <summary>
		/// Holds at most one text per placeholder type, because SetInfoText overwrites an existing
		/// key instead of adding a second entry.
		/// </summary>
		private Dictionary<Placeholder.Type, string> placeholderTexts = new Dictionary<Placeholder.Type, string>();

		public TextRuleHelper()
		{
		}

		private string textRule = "";

		public string TextRule
		{
			get
			{
				return this.textRule;
			}
			set
			{
				this.textRule = value;
			}
		}

		public string GetInfoText(Placeholder.Type _placeholder)
		{
			string text;
			if (this.placeholderTexts.TryGetValue(_placeholder, out text))
			{
				return text;
			}
			else
				return "";
		}

		public string GetInfoTextFromChar(char _placeholderChar)
		{
			Placeholder placeholder = PlaceholderFactory.CreateFromChar(_placeholderChar);
			return this.GetInfoText(placeholder.Id);
		}

		public void SetInfoText(Placeholder.Type _id, string _text)
		{
			this.placeholderTexts[_id] = _text;
		}

		public void GenerateObjectText(bool _leadingZeros)
		{
			int xyId = (int)Placeholder.Type.xyCounter;
			int seqId = (int)Placeholder.Type.SequenceCounter;
			string xy = this.GetInfoText((Placeholder.Type)xyId);
			this.SetInfoText((Placeholder.Type)seqId, StringHelper.AppendSequenceToXy(xy, _leadingZeros));
		}

		/// <summary>
		/// Writes the helper's text rule into the rule.
		/// </summary>
		public void SyncNeuRuleMitTextRuleHelper(System4000.Regel _regel)
		{
			_regel.TextRule = this.textRule;
		}

		public object Clone()
		{
			TextRuleHelper clone = new TextRuleHelper();
			clone.textRule = this.textRule;
			// Copies into a new dictionary, so setting texts on the clone leaves this helper's
			// table unchanged.
			clone.placeholderTexts = new Dictionary<Placeholder.Type, string>(this.placeholderTexts);
			return clone;
		}
	}
}
