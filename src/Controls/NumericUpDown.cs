/*
 * Wraps a text box and two buttons into a numeric spinner whose value is a string, stepped by
 * Increment within MinValue and MaxValue. Arrow keys in the box and presses on either button both
 * lead to DoIncrement or DoDecrement, which parse the current value, step it, clamp it and write
 * it back. Holding a button runs a shared DispatcherTimer whose first tick waits the system
 * keyboard delay and whose later ticks fire at the system repeat rate. The focus handlers remember
 * the value when the box is entered. When focus leaves, they clamp the text or restore the
 * remembered value, then reformat it for the current InputType and Digits.
 */
using MyControls;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Controls
{
    /// <summary>
    /// Interaction logic for NumericUpDown.xaml
    /// </summary>
    public partial class NumericUpDown : UserControl
    {
        //: Dependency Properties :
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value",
            typeof(string),
            typeof(NumericUpDown),
            new FrameworkPropertyMetadata("0")
        );

        /// <summary>
        /// Limits are Int64 while stepping happens in double, so Math.Min and Math.Max widen them
        /// to double; the defaults span only the Int32 range.
        /// </summary>
        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register(
            "MaxValue",
            typeof(long),   // MaxValue in Int64
            typeof(NumericUpDown),
            new FrameworkPropertyMetadata((long)int.MaxValue)
        );

        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register(
            "MinValue",
            typeof(long),   // MinValue in Int64
            typeof(NumericUpDown),
            new FrameworkPropertyMetadata((long)int.MinValue)
        );

        /// <summary>
        /// Step added or subtracted per key press, click or timer tick; a fractional step in
        /// Integer mode yields fractional text, because that path formats with plain ToString.
        /// </summary>
        public static readonly DependencyProperty IncrementProperty =
            DependencyProperty.Register(
                "Increment",
                typeof(double),
                typeof(NumericUpDown),
                new FrameworkPropertyMetadata((double)1));

        /// <summary>
        /// In Integer mode Digits is the zero-padded width and the text box MaxLength; otherwise it
        /// is the number of decimals in the "F" format, e.g. Digits 2 turns 3.14159 into "3.14".
        /// </summary>
        public static readonly DependencyProperty DigitsProperty = DependencyProperty.Register(
            "Digits",
            typeof(int),
            typeof(NumericUpDown),
            new FrameworkPropertyMetadata(
                0  // int default
            )
        );

        /// <summary>
        /// Caps the text box length outside Integer mode; a value of 0 falls back to 10 when the
        /// box loads.
        /// </summary>
        public static readonly DependencyProperty MaxNumbersProperty = DependencyProperty.Register(
            "MaxNumbers",
            typeof(int),
            typeof(NumericUpDown),
            new FrameworkPropertyMetadata(
                10
            )
        );

        public static readonly DependencyProperty LargeIncrementProperty =
            DependencyProperty.Register(
                "LargeIncrement",
                typeof(int),
                typeof(NumericUpDown),
                new FrameworkPropertyMetadata((int)10));

        /// <summary>
        /// Windows Forms reports the keyboard delay as a setting from 0 to 3, so it is scaled by
        /// 250 below; setting 1 gives a 250 ms wait before auto-repeat starts.
        /// </summary>
        private static readonly int _delayRate = (int)System.Windows.Forms.SystemInformation.KeyboardDelay;

        /// <summary>
        /// The repeat setting is used as repeats per second and clamped to at least 1 so the tick
        /// interval 1000 / _repeatSpeed never divides by zero; 31 gives about 32 ms.
        /// </summary>
        private static readonly int _repeatSpeed = Math.Max(1, (int)System.Windows.Forms.SystemInformation.KeyboardSpeed);

        /// <summary>
        /// One timer serves both buttons; _speedUp tells each tick which way to step.
        /// </summary>
        private readonly DispatcherTimer _timer = new DispatcherTimer();

        /// <summary>
        /// Fallback restored on lost focus when the typed text cannot be parsed; it stays 0 until
        /// the box first gets focus with a non-empty value.
        /// </summary>
        private double _previousValue;

        /// <summary>
        /// True while the increment button is held, false for decrement; read only by _timer_Tick.
        /// </summary>
        private bool _speedUp;

        //: Custom Events :
        public static readonly RoutedEvent TextChangedEvent = EventManager.RegisterRoutedEvent("TextChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(NumericUpDown));

        //: Custom properties :
        private NumberInputTypes _inputType;

        public NumberInputTypes InputType
        {
            get { return _inputType; }
            set
            {
                // The guard compares against the inner box, not _inputType, so redundant
                // assignments to the box are skipped and the field follows the box.
                if (InputBox.InputType == value)
                    return;

                _inputType = value;
                InputBox.InputType = value;
            }
        }

        private bool _negativeValuesAllowed;
        public bool NegativeValuesAllowed
        {
            get { return _negativeValuesAllowed; }
            set
            {
                // Same pattern as InputType: the inner box is the reference for change detection
                // and receives the new setting.
                if (InputBox.NegativeValuesAllowed == value)
                    return;

                _negativeValuesAllowed = value;

                InputBox.NegativeValuesAllowed = value;
            }
        }

        /// <summary>
        /// Stored as a string dependency property, so every arithmetic step reparses it with comma
        /// or dot accepted as the decimal separator.
        /// </summary>
        public string Value
        {
            get { return GetValue(ValueProperty).ToString(); }
            set { SetValue(ValueProperty, value); }
        }

        public long MaxValue
        {
            get { return (long)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }

        public int Digits
        {
            get { return (int)GetValue(DigitsProperty); }
            set { SetValue(DigitsProperty, value); }
        }

        public long MinValue
        {
            get { return (long)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }

        public double Increment
        {
            get { return (double)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }

        public int LargeIncrement
        {
            get { return (int)GetValue(LargeIncrementProperty); }
            set { SetValue(LargeIncrementProperty, value); }
        }

        public int MaxNumbers
        {
            get { return (int)GetValue(MaxNumbersProperty); }
            set { SetValue(MaxNumbersProperty, value); }
        }

        //: Constructor :
        public NumericUpDown()
        {
            InitializeComponent();

            // Keyboard stepping, focus-time validation, event bubbling and initial formatting all
            // hang off the inner box, so these subscriptions must follow InitializeComponent,
            // which creates it.
            InputBox.PreviewKeyDown += new KeyEventHandler(_textbox_PreviewKeyDown);
            InputBox.GotFocus += new RoutedEventHandler(_textbox_GotFocus);
            InputBox.LostFocus += new RoutedEventHandler(_textbox_LostFocus);
            InputBox.TextChanged += new TextChangedEventHandler(_textbox_TextChanged);
            InputBox.Loaded += new RoutedEventHandler(_textbox_Loaded);

            // Preview events reach these handlers before the buttons mark the mouse events as
            // handled, which would keep the bubbling versions from arriving.
            ButtonIncrement.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(buttonIncrement_PreviewMouseLeftButtonDown);
            ButtonIncrement.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(buttonIncrement_PreviewMouseLeftButtonUp);
            ButtonDecrement.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(buttonDecrement_PreviewMouseLeftButtonDown);
            ButtonDecrement.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(buttonDecrement_PreviewMouseLeftButtonUp);

            _timer.Tick += new EventHandler(_timer_Tick);
        }

        private void _textbox_Loaded(object sender, RoutedEventArgs e)
        {
            // Integer: pad the value with leading zeros up to Digits and limit the length to Digits
            // Otherwise: limit the length to MaxNumbers
            if (this.InputType == NumberInputTypes.Integer)
            {
                // With Value "7" and Digits 3 the box shows "007"; with the default Digits 0,
                // PadLeft changes nothing and MaxLength 0 means no length limit.
                InputBox.Text = Value.PadLeft(Digits, '0');
                InputBox.MaxLength = Digits;
            }
            else
            {
                // Outside Integer mode only the length is limited; the text itself is left as is
                // until focus leaves.
                if (MaxNumbers != 0)
                    InputBox.MaxLength = MaxNumbers;
                else
                    InputBox.MaxLength = 10;
            }
        }

        /// <summary>
        /// Forwards every change in the inner box as this control's own bubbling TextChanged routed
        /// event, carrying no change details.
        /// </summary>
        private void _textbox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Because this class derives from UserControl, we use RaiseEvent(...)
            // to bubble the TextChanged event up.
            RaiseEvent(new RoutedEventArgs(TextChangedEvent));
        }

        /// <summary>
        /// CLR event wrapper so callers can subscribe in code or XAML.
        /// </summary>
        public event RoutedEventHandler TextChanged
        {
            add { AddHandler(TextChangedEvent, value); }
            remove { RemoveHandler(TextChangedEvent, value); }
        }

        private void buttonIncrement_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            bool dummy = ButtonIncrement.IsPressed; // bug fix for when user selected (text in box), start typing and hit up. it keyboardevent worked untill button is pressed. we reset the flag here.
            // Arms the hold-to-repeat timer for the initial delay; a short click releases before
            // the first tick, so only the button-up step runs.
            _timer.Interval = TimeSpan.FromMilliseconds(_delayRate * 250);
            _timer.Start();
            _speedUp = true;
        }

        private void buttonIncrement_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Stopping first ensures no tick fires after the release; the DoIncrement below then
            // adds one step, so a hold yields its ticks plus one.
            _timer.Stop();
            ButtonIncrement.ReleaseMouseCapture();
            DoIncrement();
        }

        private void buttonDecrement_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            bool dummy = ButtonDecrement.IsPressed; // bug fix for when user selected (text in box), start typing and hit up. it keyboardevent worked untill button is pressed. we reset the flag here.
            _timer.Interval = TimeSpan.FromMilliseconds(_delayRate * 250);
            _timer.Start();
            // Same arming as the increment button, with the direction flag cleared so ticks step
            // downward.
            _speedUp = false;
        }

        private void buttonDecrement_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            _timer.Stop();
            ButtonDecrement.ReleaseMouseCapture();
            DoDecrement();
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            if (_speedUp)
                DoIncrement();
            else
                DoDecrement();

            // After the first tick the interval drops from the keyboard delay to the repeat rate
            // and stays there until the next press rearms it.
            _timer.Interval = TimeSpan.FromMilliseconds(1000.0 / _repeatSpeed);
        }

        /// <summary>
        /// When the numeric usercontrol gets the focus, the current value is remembered
        /// so it can be restored if the typed text turns out to be invalid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _textbox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Empty text skips both the stripping and the snapshot, so _previousValue keeps
            // whatever it held before.
            if (Value != "")
            {
                // In LowerThanZeroInteger mode, strip the leading negative signs
                if (this.InputType == NumberInputTypes.LowerThanZeroInteger)
                {
                    string aux_value = Value;
                    char[] anArray = new char[1];
                    anArray[0] = '-';

                    // Every leading '-' is removed, e.g. "--12" shows as "12", and a value made
                    // only of minus signs shows "0"; the snapshot below still parses the
                    // unstripped Value, and double.Parse throws if that text is not a number.
                    string trimmed = aux_value.TrimStart(anArray);
                    if (trimmed != "")
                    {
                        InputBox.Text = trimmed;
                    }
                    else
                    {
                        // If user typed nothing after '-', revert to default
                        InputBox.Text = "0";
                    }
                }

                // Parse the value and store it in _previousValue
                _previousValue = double.Parse(Value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
            }
        }

        private void _textbox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Attempt to parse the text as a number
            double aux = 0;
            // Commas become dots before parsing with the invariant culture, so "2,5" reads as 2.5;
            // Float style takes a sign, decimal point and exponent but no thousands separators. A
            // parsed value is clamped, e.g. 150 with MaxValue 100 becomes 100. Integer mode then
            // pads to Digits with the minus outside the padding, so -5 with Digits 3 gives "-05"
            // and 7 gives "007"; other modes format with Digits decimals in the current culture.
            if (double.TryParse(
                InputBox.Text.Replace(',', '.'),
                NumberStyles.Float,
                CultureInfo.InvariantCulture,
                out aux))
            {
                // Clamp to [MinValue, MaxValue]
                if (aux > MaxValue)
                    aux = MaxValue;
                else if (aux < MinValue)
                    aux = MinValue;
            }
            else
            {
                // Parsing failed, revert to previous valid value
                aux = _previousValue;
            }

            // Update the textbox
            if (this.InputType == NumberInputTypes.Integer)
                InputBox.Text = aux < 0 ? "-" + (-aux).ToString().PadLeft(Math.Max(0, Digits - 1), '0') : aux.ToString().PadLeft(Digits, '0');
            else
                InputBox.Text = aux.ToString(string.Format("F{0}", Digits));
        }

        private void _textbox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Up and Down are acted on, and the event is not marked handled, so the box still
            // receives these keys too.
            switch (e.Key)
            {
                case Key.Up:
                    DoIncrement();
                    break;
                case Key.Down:
                    DoDecrement();
                    break;
            }
        }

        //: Auxiliary Methods :
        private void DoIncrement()
        {
            // An empty value is treated as 0 before stepping.
            if (Value == "")
                Value = "0";

            // Integer mode writes the stepped number to the box text, other modes write it to
            // Value formatted with Digits decimals. Example: Value "9.5", Increment 1, MaxValue
            // 10, Digits 1 gives "10.0"; with MaxValue 9 it clamps to "9.0".
            if (InputType == NumberInputTypes.Integer)
                InputBox.Text = Math.Min(ParseValueOrZero() + Increment, MaxValue).ToString();
            else
                Value = Math.Min(ParseValueOrZero() + Increment, MaxValue).ToString(string.Format("F{0}", Digits));
        }

        private void DoDecrement()
        {
            if (Value == "")
                Value = "0";

            // Mirror of DoIncrement, clamping at MinValue instead; e.g. Value "-3", Increment 1,
            // MinValue -3 stays at -3, and NegativeValuesAllowed plays no part in this clamp.
            if (InputType == NumberInputTypes.Integer)
                InputBox.Text = Math.Max(ParseValueOrZero() - Increment, MinValue).ToString();
            else
                Value = Math.Max(ParseValueOrZero() - Increment, MinValue).ToString(string.Format("F{0}", Digits));
        }

        private double ParseValueOrZero()
        {
            double result;
            // Same comma-to-dot invariant parsing as the focus handlers, so "1,5" and "1.5" both
            // give 1.5.
            if (double.TryParse(Value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                return result;
            // Unparseable text steps from 0, so "abc" incremented by 1 becomes 1.
            return 0;
        }
    }
}
