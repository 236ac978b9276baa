using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;



namespace MyControls
{
    /// <summary>
    /// Event for invalid NumerBox input.
    /// </summary>
    public class InvalidInputEventArgs : EventArgs
    {
        /// <summary>
        /// The invalid input.
        /// </summary>
        public String Input { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="input"> The invalid input.</param>
        internal InvalidInputEventArgs(String input)
        {
            this.Input = input;
        }
    }

    /// <summary>
    /// Textbox to enter numbers.
    /// </summary>
    public class NumberTextBox : TextBox
    {

        /// <summary>
        /// Constructor. Initializes needed events.
        /// </summary>
        public NumberTextBox()
        {
            // Pasting does not go through OnPreviewTextInput, so clipboard text needs its own
            // check.
            DataObject.AddPastingHandler(this, DataObjectPasting);
        }
    
        /// <summary>
        /// Gets or sets a value which inputs are allowed.
        /// </summary>
        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Description("Gibt an, welche Eingaben die TextBox zulässt")]
        public NumberInputTypes InputType { get; set; }

        /// <summary>
        /// Gets or sets if negative values are allowed.
        /// </summary>
        public bool NegativeValuesAllowed { get; set; }
        
        /// <summary>
        /// Event is called when an invalid input occurs.
        /// </summary>
        public event EventHandler<InvalidInputEventArgs> InvalidInput;


        #region Eventhandling

        #region Validation

        /// <summary>
        /// Validates new input.
        /// </summary>
        /// <param name="nInput"> The to validate input.</param>
        /// <returns> True if input does is valid, false otherwise.</returns>
        private bool ValidateInput(String nInput)
        {
            // Any input type other than Double or Int accepts every input.
            switch (this.InputType)
            {
                case NumberInputTypes.Double:
                    try
                    {
                        Double n = Convert.ToDouble(nInput);

                        return true;
                    }
                    catch
                    {
                        // Validation raises InvalidInput itself, so rejected typing and rejected
                        // pastes both notify subscribers.
                        OnInvalidInput(nInput);
                        return false;
                    }
                case NumberInputTypes.Integer:
                    try
                    {
                        // Whole numbers outside the Int64 range throw OverflowException and are
                        // rejected like malformed text.
                        Int64 n = Convert.ToInt64(nInput);

                        return true;
                    }
                    catch
                    {
                        OnInvalidInput(nInput);
                        return false;
                    }
                default:
                    return true;
            }
        }
        #endregion
             
        /// <summary>
        /// Checks the input of new chars in the textbox.
        /// </summary>
        /// <param name="e"> Event data.</param>
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            try
            {
                // Builds the text as it would read after the keystroke, with the selection
                // replaced. For example, Text "12" with the caret at 1 and "5" typed gives "152".
                String msg = this.Text.Substring(0, this.SelectionStart) + e.Text + this.Text.Substring(this.SelectionStart + this.SelectionLength);
                if (this.NegativeValuesAllowed)
                {
                    // A lone "-" does not parse. Checking "-0" instead lets the user start a
                    // negative number. When negatives are not allowed, the "-" is parsed as it
                    // stands and rejected.
                    if (msg.Equals("-") && msg.Length.Equals(1))
                    {
                        msg = "-0";
                    }
                }

                if (!ValidateInput(msg))
                {
                    // Marking the event handled stops the character from being inserted.
                    e.Handled = true;
                }


                base.OnPreviewTextInput(e);
            }
            catch (Exception)
            {
            }

        }

        #endregion

        /// <summary>
        /// The clipboard can only contain valid input.
        /// </summary>
        /// <param name="sender"> The sender.</param>
        /// <param name="e"> Event data.</param>
        private void DataObjectPasting(object sender, DataObjectPastingEventArgs e)
        {
            var dataObject = e.DataObject as DataObject;
            if (dataObject != null && dataObject.ContainsText())
            {
                String nInput = dataObject.GetText();
                String sInput = this.Text;
                // Builds the text as it would read after the paste. For example, Text "1234" with
                // selection start 1 and length 2, pasting "9", gives "194".
                switch (this.SelectionLength)
                {
                    case 0:
                        if (this.CaretIndex == 0)
                        {
                            sInput = nInput + sInput.Substring(this.SelectionStart, sInput.Length - this.SelectionStart);
                        }
                        else
                        {
                            sInput = sInput.Substring(0, this.SelectionStart) + nInput + sInput.Substring(this.SelectionStart, sInput.Length - this.SelectionStart);
                        }
                        break;
                    default: sInput = sInput.Substring(0, this.SelectionStart) + nInput + sInput.Substring(this.SelectionStart + this.SelectionLength, sInput.Length - this.SelectionStart - this.SelectionLength);
                        break;
                }

                if (!ValidateInput(sInput))
                {
                    // Cancelling the command drops the whole paste, leaving the text unchanged.
                    e.CancelCommand();
                }
            }


        }

        /// <summary>
        /// Triggers the InvalidInput Event. Called when invalid input is entered.
        /// </summary>
        /// <param name="input"> The invalid input.</param>
        private void OnInvalidInput(String input)
        {
            // Copied to a local so an unsubscribe between the null check and the call cannot leave
            // a null delegate to invoke.
            EventHandler<InvalidInputEventArgs> handler = InvalidInput;
            if (handler != null)
            {
                handler(this, new InvalidInputEventArgs(input));
            }
        }
    }
}
