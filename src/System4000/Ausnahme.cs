/*
 * A bindable entry whose name is mirrored into the inherited display text, raising change
 * notifications for both.
 */
namespace System4000
{
    using System;
    using System.ComponentModel;

    public class Ausnahme : BaseInclude
    {
        private string _changedName = "";

        public Ausnahme(string _displayText)
        {
            DisplayText = _displayText;
        }

        public String Ausnamename
        {

            get { return _changedName; }
            set
            {
                // Display text is updated first, so listeners see DisplayText change before
                // Ausnamename.
                DisplayText = value;
                SetField(ref _changedName, value, nameof(Ausnamename));
            }
        }
    }
}
