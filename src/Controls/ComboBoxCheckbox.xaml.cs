/*
 * A user control that shows which items of the combo box in its Content are checked, by writing
 * them into Text. Clicking a check box, or assigning ItemsSource through its CLR setter, runs
 * Combo_box_item_source_updated. That method finds each item's generated container, searches the
 * container's visual tree for its first check box, and collects the items whose box is checked.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Controls
{
    public partial class ComboBoxCheckbox : UserControl
    {
        public ComboBoxCheckbox()
        {
            InitializeComponent();
        }

        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(object), typeof(ComboBoxCheckbox), new PropertyMetadata(Singletons.PropertyChangedHandlers.Handler));

        public object ItemsSource
        {
            get { return (object)GetValue(ItemsSourceProperty); }
            // Bindings and styles set the value without calling this setter, so this refresh only
            // runs when code assigns the property directly.
            set { SetValue(ItemsSourceProperty, value); Combo_box_item_source_updated(); }
        }


        /// <summary>
        /// There is no change callback here, so changing MyDefaultText on its own does not update
        /// Text until the next refresh.
        /// </summary>
        public static readonly DependencyProperty MyDefaultTextProperty =
            DependencyProperty.Register("MyDefaultText", typeof(string), typeof(ComboBoxCheckbox), new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(ComboBoxCheckbox), new PropertyMetadata(string.Empty));

        public string MyDefaultText
        {
            get { return ((string)GetValue(MyDefaultTextProperty)); }
            set { SetValue(MyDefaultTextProperty, value); }
        }

        public string Text
        {
            get { return ((string)GetValue(TextProperty)); }
            set { SetValue(TextProperty, value); }
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            Combo_box_item_source_updated();
        }

        /// <summary>
        /// Shows the checked items, joined by ", ", as Text; with none checked, MyDefaultText.
        /// </summary>
        private void Combo_box_item_source_updated()
        {
            List<string> checkedItems = new List<string>();
            // If Content is not a ComboBox, nothing is collected and Text falls back to
            // MyDefaultText.
            ComboBox comboBox = this.Content as ComboBox;
            if (comboBox != null)
            {
                foreach (object item in comboBox.Items)
                {
                    // ContainerFromItem returns null for an item whose container has not been
                    // generated, so such an item counts as unchecked.
                    DependencyObject container = comboBox.ItemContainerGenerator.ContainerFromItem(item) as DependencyObject;
                    CheckBox checkBox = container == null ? null : FindCheckBox(container);
                    // IsChecked is a bool?, so comparing it with true treats an indeterminate
                    // (null) state as unchecked.
                    if (checkBox != null && checkBox.IsChecked == true)
                        checkedItems.Add(Convert.ToString(item));
                }
            }
            // For items A, B and C with A and C checked, Text becomes "A, C".
            Text = checkedItems.Count > 0 ? string.Join(", ", checkedItems) : MyDefaultText;
        }

        /// <summary>
        /// A new items source (also one set by a binding) refreshes the text.
        /// </summary>
        internal static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ComboBoxCheckbox)d).Combo_box_item_source_updated();
        }

        private static CheckBox FindCheckBox(DependencyObject _parent)
        {
            // The search is depth-first in child order, so the first check box met in a
            // container's visual tree is the one used.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(_parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(_parent, i);
                CheckBox checkBox = child as CheckBox ?? FindCheckBox(child);
                if (checkBox != null)
                    return checkBox;
            }
            return null;
        }
    }
}
