/*
 * Nested classes of the configuration window that serve as binding sources by raising
 * PropertyChanged when their values change. GMT4000_Control_Data pairs a key with an LED: their
 * IDs, display texts, brushes and two border-animation flags. CheckedListItem holds one output
 * entry: its kind, name, checked and enabled state, and device address. Both classes keep
 * subscribers in a private delegate field, and their event accessors update that field with a
 * compare-and-swap loop. RangeComparer_Steuergruppe counts two IntervallAdapter instances as equal
 * when their VonStGruppe values convert to the same integer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO.Ports;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml.Linq;

namespace System4000
{
    /// <summary>
    /// Interaction logic for ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        public partial class IntervallAdapter : INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
        {
            public partial class RangeComparer_Steuergruppe : IEqualityComparer<IntervallAdapter>
            {
                /// <summary>
                /// The start of the range (VonStGruppe) is passed to Convert.ToInt32 on both sides, so a value that cannot be
                /// converted throws here rather than comparing as unequal.
                /// </summary>
                public bool Equals(IntervallAdapter x, IntervallAdapter y)
                {
                    // The nested conditional maps the two integers to 1, -1 or 0, and only 0
                    // counts as equal. For example, values converting to 5 and 5 give 0 and are
                    // equal, while 5 and 7 give -1 and are not. A null string converts to 0, so it
                    // matches a start of zero.
                    return (Convert.ToInt32(x.VonStGruppe) > Convert.ToInt32(y.VonStGruppe) ? 1 : (Convert.ToInt32(x.VonStGruppe) < Convert.ToInt32(y.VonStGruppe) ? -1 : 0)) == 0;
                }

                /// <summary>
                /// The hash is the same for every instance, so equal items always share a hash.
                /// Hash-based collections using this comparer therefore fall back to Equals for
                /// every pair they meet.
                /// </summary>
                public int GetHashCode(IntervallAdapter obj)
                {
                    return -1;
                }
            }

            /// <summary>
            /// Without explicit values the members number from zero in the order listed: GRUPPEN is
            /// 0, STEUERGRUPPEN is 1 and ZENTRALE is 2.
            /// </summary>
            public enum IntervallTyp
            {
                GRUPPEN,
                STEUERGRUPPEN,
                ZENTRALE
            }
        }

        public partial class GMT4000_Control_Data : INotifyPropertyChanged
        {
            /// <summary>
            /// Resource key of the button's title.
            /// </summary>
            public string title { get; set; }

            /// <summary>
            /// Letter shown on the key.
            /// </summary>
            public string letter { get; set; }

            /// <summary>
            /// This is an alias for LedID. A set goes through LedID, so the change notification
            /// names "LedID", not "quavidex_led".
            /// </summary>
            public SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum quavidex_led { get => LedID; set => LedID = value; }

            /// <summary>
            /// This is an alias for KeyID. Its change notification likewise carries the name
            /// "KeyID".
            /// </summary>
            public SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum quavidex_taste { get => KeyID; set => KeyID = value; }

            private bool animateItemBorderLed = false;
            /// <summary>
            /// Unlike the KEY flag below, this setter raises PropertyChanged on every assignment,
            /// including one that repeats the current value.
            /// </summary>
            public bool IsAnimateItemBorderLED
            {
                get
                {
                    return animateItemBorderLed;
                }
                set
                {
                    animateItemBorderLed = value;
                    NotifyPropertyChanged("IsAnimateItemBorderLED");
                }
            }

            private bool animateItemBorderKey = false;
            public bool IsAnimateItemBorderKEY
            {
                get
                {
                    return animateItemBorderKey;
                }
                set
                {
                    // The early return keeps bindings from being notified when nothing changed.
                    if (animateItemBorderKey == value)
                    {
                        return;
                    }
                    animateItemBorderKey = value;
                    NotifyPropertyChanged("IsAnimateItemBorderKEY");
                }
            }


            /// <summary>
            /// Constructing the enum with new yields its zero value, so a fresh item starts at
            /// whichever key ID is numbered 0.
            /// </summary>
            private SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum keyId = new SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum();

            public SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum KeyID
            {
                get
                {
                    return keyId;
                }
                set
                {
                    if (keyId == value)
                    {
                        return;
                    }
                    keyId = value;
                    NotifyPropertyChanged("KeyID");
                }
            }


            /// <summary>
            /// The LED ID likewise starts at the enum's zero value.
            /// </summary>
            private SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum ledId = new SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum();

            public SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum LedID
            {
                get
                {
                    return ledId;
                }
                set
                {
                    if (ledId == value)
                    {
                        return;
                    }
                    ledId = value;
                    NotifyPropertyChanged("LedID");
                }
            }

            /// <summary>
            /// The text stays null until it is first set. The string comparison in the setter is by
            /// value, so assigning equal text raises nothing.
            /// </summary>
            private string keyText = null;
            public string KeyText
            {
                get
                {
                    return keyText;
                }
                set
                {
                    if (keyText == value)
                    {
                        return;
                    }
                    keyText = value;
                    NotifyPropertyChanged("KeyText");
                }
            }

            private string ledText = null;
            public string LedText
            {
                get
                {
                    return ledText;
                }
                set
                {
                    if (ledText == value)
                    {
                        return;
                    }
                    ledText = value;
                    NotifyPropertyChanged("LedText");
                }
            }

            /// <summary>
            /// Each instance creates its own SolidColorBrush, so items never start out sharing one
            /// brush object.
            /// </summary>
            private Brush ledBrush = new SolidColorBrush();
            /// <summary>
            /// There is no equality check here, so every assignment raises "LedColor", even if it
            /// reuses the same brush.
            /// </summary>
            public Brush LedColor
            {
                get
                {
                    return ledBrush;
                }
                set
                {
                    ledBrush = value;
                    NotifyPropertyChanged("LedColor");
                }
            }

            private Brush keyBrush = new SolidColorBrush();
            public Brush KeyColor
            {
                get
                {
                    return keyBrush;
                }
                set
                {
                    // Brushes are compared by reference here. A different brush object with the
                    // same colour still counts as a change and raises "KeyColor".
                    if (keyBrush == value)
                    {
                        return;
                    }
                    keyBrush = value;
                    NotifyPropertyChanged("KeyColor");
                }
            }

            #region Event Handling

            /// <summary>
            /// The backing delegate is hidden from debugger views, so only the PropertyChanged
            /// event appears when inspecting an item.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private PropertyChangedEventHandler propertyChangedHandler;

            private void NotifyPropertyChanged(string propertyName)
            {
                // The field is read once by the null-conditional call. A handler removed
                // concurrently can therefore not turn it null between the check and the invoke.
                propertyChangedHandler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }

            public event PropertyChangedEventHandler PropertyChanged
            {
                // Delegate.Combine builds a new list from the snapshot, and CompareExchange stores
                // it only if the field still holds that snapshot. If another thread changed the
                // field in between, the returned value differs and the loop retries with it, so no
                // subscription is lost.
                add
                {
                    PropertyChangedEventHandler expected;
                    PropertyChangedEventHandler current = this.propertyChangedHandler;
                    do
                    {
                        expected = current;
                        PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(expected, value);
                        current = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, combined, expected);
                    }
                    while (current != expected);
                }
                // Removal uses the same retry loop. Removing a handler that was never added leaves
                // the list unchanged, and the exchange then succeeds at once.
                remove
                {
                    PropertyChangedEventHandler expected;
                    PropertyChangedEventHandler current = this.propertyChangedHandler;
                    do
                    {
                        expected = current;
                        PropertyChangedEventHandler reduced = (PropertyChangedEventHandler)Delegate.Remove(expected, value);
                        current = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, reduced, expected);
                    }
                    while (current != expected);
                }
            }
            #endregion
        }

        public partial class CheckedListItem : INotifyPropertyChanged
        {
            /// <summary>
            /// All fields start at their defaults: a null name, unchecked, disabled, address 0, and
            /// the output enum's zero value.
            /// </summary>
            public CheckedListItem()
            {
            }

            /// <summary>
            /// The output kind the item filters compare, with the name.
            /// </summary>
            public SYLELIA.System4000.QUAVIDEXOutput.QUAVIDEXOutput_OutputIDEnum Kind { get => OutputTyp; set => OutputTyp = value; }

            private SYLELIA.System4000.QUAVIDEXOutput.QUAVIDEXOutput_OutputIDEnum outputId;
            /// <summary>
            /// The Kind alias routes through this setter, so changes made via Kind are announced as
            /// "OutputTyp".
            /// </summary>
            public SYLELIA.System4000.QUAVIDEXOutput.QUAVIDEXOutput_OutputIDEnum OutputTyp
            {
                get { return outputId; }
                set
                {
                    if (outputId == value)
                    {
                        return;
                    }
                    outputId = value;
                    NotifyPropertyChanged("OutputTyp");
                }
            }

            private String name;
            public String Name
            {
                get { return name; }
                set
                {
                    // String equality here is by value, so reassigning an identical name raises no
                    // notification.
                    if (name == value)
                    {
                        return;
                    }
                    name = value;
                    NotifyPropertyChanged("Name");
                }
            }

            private Boolean isChecked;
            /// <summary>
            /// Two-way bindings that write the same value back stop here and do not echo a
            /// notification.
            /// </summary>
            public Boolean IsChecked
            {
                get { return isChecked; }
                set
                {
                    if (isChecked == value)
                    {
                        return;
                    }
                    isChecked = value;
                    NotifyPropertyChanged("IsChecked");
                }
            }

            private Boolean isEnabled;
            /// <summary>
            /// An item starts disabled until IsEnabled is set to true.
            /// </summary>
            public Boolean IsEnabled
            {
                get { return isEnabled; }
                set
                {
                    if (isEnabled == value)
                    {
                        return;
                    }
                    isEnabled = value;
                    NotifyPropertyChanged("IsEnabled");
                }
            }

            private Byte devAddress;
            /// <summary>
            /// As a Byte the address only spans 0 to 255.
            /// </summary>
            public Byte DevAdr
            {
                get { return devAddress; }
                set
                {
                    if (devAddress == value)
                    {
                        return;
                    }
                    devAddress = value;
                    NotifyPropertyChanged("DevAdr");
                }
            }

            #region Event Handling

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private PropertyChangedEventHandler propertyChangedHandler;

            private void NotifyPropertyChanged(string propertyName)
            {
                // This behaves as in the control data class: a single read of the handler, then
                // the invoke with this item as sender.
                propertyChangedHandler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }

            public event PropertyChangedEventHandler PropertyChanged
            {
                // This is the same lock-free combine-and-retry loop as in GMT4000_Control_Data, so
                // concurrent subscribers are all kept.
                add
                {
                    PropertyChangedEventHandler expected;
                    PropertyChangedEventHandler current = this.propertyChangedHandler;
                    do
                    {
                        expected = current;
                        PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(expected, value);
                        current = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, combined, expected);
                    }
                    while (current != expected);
                }
                // Unsubscribing retries the same way until the reduced list is stored over an
                // unchanged snapshot.
                remove
                {
                    PropertyChangedEventHandler expected;
                    PropertyChangedEventHandler current = this.propertyChangedHandler;
                    do
                    {
                        expected = current;
                        PropertyChangedEventHandler reduced = (PropertyChangedEventHandler)Delegate.Remove(expected, value);
                        current = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, reduced, expected);
                    }
                    while (current != expected);
                }
            }
            #endregion
        }
    }
}
