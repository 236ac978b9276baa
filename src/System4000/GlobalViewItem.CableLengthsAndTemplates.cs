/*
 * Holds the string-backed cable-length values for two supplies across quiescent, fire and
 * lamp-test modes, along with the item's flags, dependency-property wrappers, attached templates,
 * canvas placement and context-menu grouping. Each voltage setter normalises its text. Each
 * current setter reads the matching voltage property at the moment it is assigned, so voltages
 * must be set first. Opening the context menu turns the items that have a link dragged over them
 * into this item's config group.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DragCanvas = System.Windows.Controls.Canvas;

namespace System4000 {
    public partial class GlobalViewItem : ContentControl, ISelect, IGroup, INotifyPropertyChanged {
        #region INotifyProperty
        public string CableLengtVoltage_UB1_LAMPTEST {
            get => cableLengtVoltage_UB1_LAMPTEST;
            set {
                // The text is parsed after changing commas to dots, using the invariant culture.
                // If the number is positive, the text is stored as typed. "12,5" parses as 12.5
                // and is kept as "12,5". Zero or a negative value such as "-3" becomes "0", and
                // text that does not parse, such as "abc", becomes "". The setter notifies even
                // when nothing changed, unlike the bool setters here.
                if (double.TryParse(value.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d)) cableLengtVoltage_UB1_LAMPTEST = d > 0 ? value : "0";
                else cableLengtVoltage_UB1_LAMPTEST = "";
                OnPropertyChanged();
            }
        }

        public string CableLengtVoltage_UB2_QUIESCENT {
            get => cableLengtVoltage_UB2_QUIESCENT;
            set {
                // Same rule as the UB1 lamp-test voltage: a positive value keeps its text, zero or
                // below becomes "0", and text that does not parse becomes "".
                if (double.TryParse(value.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d)) cableLengtVoltage_UB2_QUIESCENT = d > 0 ? value : "0";
                else cableLengtVoltage_UB2_QUIESCENT = "";
                OnPropertyChanged();
            }
        }

        public string CableLengtVoltage_UB2_FIRE {
            get => cableLengtVoltage_UB2_FIRE;
            set {
                // Same normalisation as the other voltage setters. A "0" stored here forces
                // CableLengtCurrent_UB2_FIRE to "0" the next time that property is set.
                if (double.TryParse(value.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d)) cableLengtVoltage_UB2_FIRE = d > 0 ? value : "0";
                else cableLengtVoltage_UB2_FIRE = "";
                OnPropertyChanged();
            }
        }

        public string CableLengtVoltage_UB2_LAMPTEST {
            get => cableLengtVoltage_UB2_LAMPTEST;
            set {
                // Same normalisation as the other voltage setters. The stored text is what
                // CableLengtCurrent_UB2_LAMPTEST compares against "0".
                if (double.TryParse(value.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d)) cableLengtVoltage_UB2_LAMPTEST = d > 0 ? value : "0";
                else cableLengtVoltage_UB2_LAMPTEST = "";
                OnPropertyChanged();
            }
        }

        public bool IsIsoModulConnected {
            get => isIsoModulConnected;
            set {
                // Returning early on an equal value stops redundant PropertyChanged notifications.
                if (isIsoModulConnected == value) return;
                isIsoModulConnected = value;
                OnPropertyChanged();
            }
        }

        public bool IsSelfSupplied {
            get => isSelfSupplied;
            set {
                if (isSelfSupplied == value) return;
                isSelfSupplied = value;
                OnPropertyChanged();
            }
        }

        #region HelperFunc

        public string CableLengtCurrent_UB1_QUIESCENT {
            get => cableLengtCurrent_UB1_QUIESCENT;
            set {
                // The current is forced to "0" only when the voltage string is exactly "0". The
                // check happens only at assignment: setting the voltage to "0" later does not
                // change a current that is already stored. An empty voltage string does not force
                // "0".
                cableLengtCurrent_UB1_QUIESCENT = CableLengtVoltage_UB1_QUIESCENT == "0" ? "0" : value;
                OnPropertyChanged();
            }
        }


        public string CableLengtCurrent_UB1_FIRE {
            get => cableLengtCurrent_UB1_FIRE;
            set {
                cableLengtCurrent_UB1_FIRE = CableLengtVoltage_UB1_FIRE == "0" ? "0" : value;
                OnPropertyChanged();
            }
        }
        public string CableLengtCurrent_UB1_LAMPTEST {
            get => cableLengtCurrent_UB1_LAMPTEST;
            set {
                cableLengtCurrent_UB1_LAMPTEST = CableLengtVoltage_UB1_LAMPTEST == "0" ? "0" : value;
                OnPropertyChanged();
            }
        }

        public string CableLengtCurrent_UB2_QUIESCENT {
            get => cableLengtCurrent_UB2_QUIESCENT;
            set {
                // Depends on CableLengtVoltage_UB2_QUIESCENT having been normalised first. For
                // example, if the voltage was set to "-1", it is stored as "0", so any current
                // assigned afterwards becomes "0".
                cableLengtCurrent_UB2_QUIESCENT = CableLengtVoltage_UB2_QUIESCENT == "0" ? "0" : value;
                OnPropertyChanged();
            }
        }

        public string CableLengtCurrent_UB2_FIRE {
            get => cableLengtCurrent_UB2_FIRE;
            set {
                cableLengtCurrent_UB2_FIRE = CableLengtVoltage_UB2_FIRE == "0" ? "0" : value;
                OnPropertyChanged();
            }
        }
        public string CableLengtCurrent_UB2_LAMPTEST {
            get => cableLengtCurrent_UB2_LAMPTEST;
            set {
                cableLengtCurrent_UB2_LAMPTEST = CableLengtVoltage_UB2_LAMPTEST == "0" ? "0" : value;
                OnPropertyChanged();
            }
        }



        public bool Compressed_Read {
            get => compressed_Read;
            set {
                if (compressed_Read == value) return;
                compressed_Read = value;
                OnPropertyChanged();
            }
        }

        public bool Compressed_Write {
            get => compressed_Write;
            set {
                if (compressed_Write == value) return;
                compressed_Write = value;
                OnPropertyChanged();
            }
        }
        public ObservableCollection<AdapterModbus> ModbusAdapterList {
            get => modbusAdapterList;
            set {
                // The comparison is by reference: assigning a different collection notifies,
                // re-assigning the same one does not. Adding or removing elements is reported by
                // the collection itself, not by this property.
                if (modbusAdapterList == value) return;
                modbusAdapterList = value;
                OnPropertyChanged();
            }
        }

        #endregion
        #endregion
        #region MainViewProp
        public bool EqualDualConfig {
            // A plain wrapper over the dependency property. Bindings and styles write the
            // dependency property directly and never pass through this setter.
            get { return (bool)GetValue(EqualDualConfigProperty); }
            set { SetValue(EqualDualConfigProperty, value); }
        }

        public System.Guid GroupID {
            get { return (System.Guid)GetValue(GroupIDProperty); }
            set { SetValue(GroupIDProperty, value); }
        }

        /// <summary>
        /// Gets the LinkerDecoratorTemplate attached for the given target
        /// </summary>
        /// <param name="element">The target element</param>
        /// <returns>LinkerDecoratorTemplate attached for the given target</returns>
        public static ControlTemplate GetLinkerDecoratorTemplate(UIElement element)
        {
            UIElement c = new UIElement();
            // The template is read from the element itself.
            // With null it is read from a fresh UIElement, which yields the
            // property's default value.
            if (element != null) c = element;
            return (ControlTemplate)c.GetValue(GlobalViewItem.LinkerDecoratorTemplate);
        }

        /// <summary>
        /// Sets the LinkerDecoratorTemplate attached for the given target
        /// </summary>
        /// <param name="element">The target element</param>
        /// <param name="value">ControlTemplate to attach</param>
        public static void SetLinkerDecoratorTemplate(UIElement element, ControlTemplate value)
        {
            // The setter writes on the element itself, which is where the getter reads from.
            element.SetValue(GlobalViewItem.LinkerDecoratorTemplate, value);
        }

        public bool IsGroup {
            get { return (bool)GetValue(IsGroupProperty); }
            // ContentName runs only when IsGroup is set through this CLR setter, as the
            // context-menu handler does. A binding or style that writes IsGroupProperty directly
            // skips it.
            set { SetValue(IsGroupProperty, value); ContentName(); }
        }

        public bool IsLock {
            get { return (bool)GetValue(IsLockProperty); }
            set { SetValue(IsLockProperty, value); }
        }

        /// <summary>
        /// Gets the DragThumbTemplate attached for the given target
        /// </summary>
        /// <param name="element">The target element</param>
        /// <returns>DragThumbTemplate attached for the given target</returns>
        public static ControlTemplate GetDragThumbTemplate(UIElement element)
        {
            // Unlike GetLinkerDecoratorTemplate, there is no fallback here: a null element throws
            // a NullReferenceException.
            return (ControlTemplate)element.GetValue(GlobalViewItem.DragThumbTemplateProperty);
        }

        /// <summary>
        /// Sets the DragThumbTemplate attached for the given target
        /// </summary>
        /// <param name="element">The target element</param>
        /// <param name="value">ControlTemplate to attach</param>
        public static void SetDragThumbTemplate(UIElement element, ControlTemplate value)
        {
            // The template is stored on the given element, not on a GlobalViewItem, so any
            // UIElement can carry it.
            element.SetValue(GlobalViewItem.DragThumbTemplateProperty, value);
        }

        public bool IsDragLinkOver
        {
            // The context-menu handler reads this flag on every item in
            // GlobalViewGrid.GlobalViewItems to decide which items join the group.
            get { return (bool)GetValue(IsDragLinkOverProperty); }
            set { SetValue(IsDragLinkOverProperty, value); }
        }


        public bool IsResizable
        {
            get { return (bool)GetValue(IsResizableProperty); }
            set { SetValue(IsResizableProperty, value); }
        }

        #endregion

        /// <summary>
        /// Setzt die PixelKoordinaten innerhalb der GloblaView.
        /// </summary>
        public void SetGlobalViewItemLocation(Point p) {
            // Canvas.Left and Canvas.Top take effect only when the item's parent is a Canvas.
            DragCanvas.SetLeft(this, p.X);
            DragCanvas.SetTop(this, p.Y);
            // Location is rebuilt from the values read back, so it always matches what the canvas
            // holds. For example, p = (40, 25) gives Left 40, Top 25 and Location (40, 25).
            this.Location = new Point(DragCanvas.GetLeft(this), DragCanvas.GetTop(this));
        }

        private void GlobalViewItem_ContextMenuOpening(object sender, ContextMenuEventArgs e) {
            // Grouping is rebuilt only for the ten masks listed. Any other mask clears IsGroup
            // instead.
            if (this.IsMeasurementMask == ConfigElement.LAMPTEST ||
                this.IsMeasurementMask == ConfigElement.LAMPTESTandUB1 ||
                this.IsMeasurementMask == ConfigElement.UB1 ||
                this.IsMeasurementMask == ConfigElement.UB1andQUIESCENT ||
                this.IsMeasurementMask == ConfigElement.UB2 ||
                this.IsMeasurementMask == ConfigElement.UB2andFIRE ||
                this.IsMeasurementMask == ConfigElement.UB2andQUIESCENT ||
                this.IsMeasurementMask == ConfigElement.UB1andFIRE ||
                this.IsMeasurementMask == ConfigElement.UB2andQUIESCENTandFIRE ||
                this.IsMeasurementMask == ConfigElement.ALL) {
                // ToList takes a snapshot of the flagged items, which can include this item if its
                // own flag is set.
                var IsDragLinkOveritems = GlobalViewGrid.GlobalViewItems.Where(i => i.IsDragLinkOver).ToList();
                // The list is cleared before rebuilding. If no item is flagged, ConfigElements
                // ends up empty, while IsGroup and SelectedConfigUpdateElement keep their previous
                // values.
                this.ConfigElements.Clear();
                foreach (var item in IsDragLinkOveritems) {
                    GlobalViewItem.ConfigElementClass config_element = new GlobalViewItem.ConfigElementClass(item);
                    this.ConfigElements.Add(config_element);
                }
                if (this.ConfigElements.Any()) {
                    // For example, if three items are flagged, three ConfigElementClass entries
                    // are added, IsGroup becomes true (which runs ContentName), and the first
                    // entry becomes the selected one.
                    IsGroup = true;
                    SelectedConfigUpdateElement = this.ConfigElements.First();
                }
            }
            else {
                IsGroup = false;
            }
        }
    }
}
