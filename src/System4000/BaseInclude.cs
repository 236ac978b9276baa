/*
 * Provides bindable node state (display texts, selection, expansion, tooltip and visibility) that
 * raises PropertyChanged when a value changes. Every property setter routes through SetField,
 * which compares the old and new values and only then assigns and notifies, so assigning an
 * unchanged value raises no event.
 */
namespace System4000
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class BaseInclude : INotifyPropertyChanged
    {
        private string _displayText;
        private string _displayTextFull;
        private bool _isSelected;
        private bool _isExpanded;

        /// <summary>
        /// Starts both texts as empty strings instead of null; the flags already default to false,
        /// so those two assignments raise no event. ToolTipp is not set here and stays null.
        /// </summary>
        public BaseInclude()
        {
            DisplayText = "";
            DisplayTextFull = "";
            IsSelected = false;
            IsExpanded = false;
        }
        public String DisplayText
        {
            get { return _displayText; }
            set
            {
                SetField(ref _displayText, value, nameof(DisplayText));
            }
        }

        public String DisplayTextFull
        {
            get { return _displayTextFull; }
            set
            {
                SetField(ref _displayTextFull, value, nameof(DisplayTextFull));
            }
        }
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                SetField(ref _isSelected, value, nameof(IsSelected));
            }
        }
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                SetField(ref _isExpanded, value, nameof(IsExpanded));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call skips notification when no handler is subscribed, as
            // during construction.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Uses the default equality comparer for T, so strings compare by value, and returns
        /// whether the field changed; for example, setting IsSelected to true twice returns true,
        /// then false.
        /// </summary>
        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        private string _toolTipp;
        private bool _isVisible;

        /// <summary>
        /// Tooltip text of the tree node.
        /// </summary>
        public String ToolTipp
        {
            get { return _toolTipp; }
            set
            {
                SetField(ref _toolTipp, value, nameof(ToolTipp));
            }
        }

        /// <summary>
        /// Whether the tree shows the node.
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                SetField(ref _isVisible, value, nameof(IsVisible));
            }
        }
    }
}
