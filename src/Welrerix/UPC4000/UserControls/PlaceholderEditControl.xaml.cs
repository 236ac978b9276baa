/*
 * A WPF control that shows one placeholder's label and an editable example text. It raises plain
 * events when the example changes or when the edit or take-over button is clicked, and the host
 * decides what they do. The constructor that takes a placeholder makes the control its own
 * DataContext, so bindings with no explicit source resolve against NameText, ExampleText and
 * ShowEdit. Those properties notify only on a real change. The Example dependency property copies
 * bound values into ExampleText, and its getter reads them back from there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System4000.UPC4000.Support.Placeholder;

namespace Welrerix.UPC4000.UserControls
{
    /// <summary>
    /// Interaction logic for PlaceholderEditControl.xaml
    /// </summary>
    public partial class PlaceholderEditControl : UserControl, INotifyPropertyChanged
    {
        private Placeholder placeholder;

        private string nameText = "";
        private string exampleText = "";
        private bool showEdit = false;
        public event EventHandler PlaceholderClicked;
        public event EventHandler TakeOverClicked;
        public event EventHandler ExampleTextChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// When called from a property setter, CallerMemberName supplies that property's name, so
        /// PropertyChanged reports the property that changed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // Returns false without raising PropertyChanged when the value is equal, so assigning
            // the current value sends no notification.
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Leaves placeholder null and DataContext unset, so the Placeholder property must be
        /// assigned before SetFormatter is called.
        /// </summary>
        public PlaceholderEditControl()
        {
            InitializeComponent();
        }

        public PlaceholderEditControl(Placeholder _placeholder)
        {
            InitializeComponent();
            DataContext = this;
            placeholder = _placeholder;
            this.tbName.Text = placeholder.GetLabelText();
            // ShowEdit already starts false, so this call sets the initial state without raising a
            // notification.
            this.DisableEdit();
        }


        public Placeholder Placeholder
        {
            get { return placeholder; }
            set { placeholder = value; }
        }

        public string NameText
        {
            get { return nameText; }
            set { SetField(ref nameText, value); }
        }

        public string ExampleText
        {
            get { return exampleText; }
            set { SetField(ref exampleText, value); }
        }

        public bool ShowEdit
        {
            get { return showEdit; }
            set { SetField(ref showEdit, value); }
        }

        public void DisableEdit()
        {
            this.ShowEdit = false;
        }

        private void tbExample_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The event carries null EventArgs, so handlers can use only the sender, which is this
            // control.
            ExampleTextChanged?.Invoke(this, null);
        }

        private void btEdit_Click(object sender, RoutedEventArgs e)
        {
            PlaceholderClicked?.Invoke(this, null);
        }

        private void btTakeOver_Click(object sender, RoutedEventArgs e)
        {
            TakeOverClicked?.Invoke(this, null);
        }

        /// <summary>
        /// It is registered without metadata, so the default value is null and no change callback
        /// runs.
        /// </summary>
        public static readonly DependencyProperty PlaceholderValueProperty = DependencyProperty.Register(nameof(PlaceholderValue), typeof(string), typeof(PlaceholderEditControl));

        /// <summary>
        /// Bound to the text the placeholder is replaced by.
        /// </summary>
        public string PlaceholderValue
        {
            get { return (string)GetValue(PlaceholderValueProperty); }
            set { SetValue(PlaceholderValueProperty, value); }
        }

        public static readonly DependencyProperty ExampleProperty = DependencyProperty.Register(nameof(Example), typeof(string), typeof(PlaceholderEditControl),
            new PropertyMetadata("", (d, e) => ((PlaceholderEditControl)d).ExampleText = (string)e.NewValue));

        /// <summary>
        /// The example text of the placeholder: what was typed into the example box, or what a
        /// binding put there.
        /// </summary>
        public string Example
        {
            // Returns ExampleText rather than GetValue. A direct ExampleText assignment, as in
            // SetFormatter, shows up here even though the dependency property keeps its earlier
            // value.
            get { return ExampleText; }
            set { SetValue(ExampleProperty, value); }
        }

        /// <summary>
        /// Whether the example box (the source of the example text) is shown.
        /// </summary>
        public bool ShowSource
        {
            get { return ShowEdit; }
            set { ShowEdit = value; }
        }

        /// <summary>
        /// Position of the control in the editor's list.
        /// </summary>
        public int Sequenz { get; set; }

        /// <summary>
        /// Date and time placeholders: the example shows the current date or time in the
        /// culture's format.
        /// </summary>
        public void SetFormatter()
        {
            // Only Id DateTime gets the short date. Every other Id gets the long time string. The
            // value is written straight to ExampleText, so the Example dependency property does
            // not change.
            ExampleText = placeholder.Id == Placeholder.Type.DateTime ? DateTime.Now.ToShortDateString() : DateTime.Now.ToLongTimeString();
        }
    }
}
