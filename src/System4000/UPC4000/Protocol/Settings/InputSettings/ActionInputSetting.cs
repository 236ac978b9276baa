/*
 * A setting that carries a callback, its button text and its argument instead of an editable
 * value. It is fixed at index 20 with mask 0. It always contributes 0 to the raw value and ignores
 * incoming raw bytes.
 */
using System;

namespace System4000.UPC4000.Protocol.Settings.InputSettings
{
	public class ActionInputSetting : InputSettingsDefinition
	{
		public ActionInputSetting(Action<object> action, string actionText, object actionParam, string text, string hint)
			: base("", DefinitionType.Action, 20, 0, text, hint)
		{
			this.Action = action;
			this.ActionText = actionText;
			this.ActionParam = actionParam;
		}
		public Action<object> Action
		{
			get;
			set;
		}
		public string ActionText
		{
			get;
			set;
		}
		public object ActionParam
		{
			get;
			set;
		}
		public override uint GetValueBasedOnPrevious(uint _prevValue)
		{
			return 0;
		}
		public override void InitValueFromRawBytes(uint _rawBytes)
		{
		}
	}
}
