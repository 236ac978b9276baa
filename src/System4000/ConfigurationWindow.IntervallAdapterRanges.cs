/*
 * Presents the bounds and addresses of a group, a control group and a central unit as bindable
 * properties, storing every value as a string in the gruppe, steuergruppe and zentrale objects.
 * The setters convert input, reject upper bounds above VarEnde or VarEndeStGruppe, keep Von no
 * greater than Bis by moving the opposite bound, and raise PropertyChanged. The IDataErrorInfo
 * indexer then checks the edited range against every other adapter in ListeInterval with an
 * overlap comparer, clearing CanSave or CanSaveStGruppe and returning a message when ranges
 * collide.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Timers;
using System.Windows;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        #region ------------ (Private) DataType ------------

        public partial class IntervallAdapter : INotifyPropertyChanged, IDataErrorInfo
        {
            /// <summary>
            /// Lowering Bis below VonGruppe first sets VonGruppe to the same value, so the range
            /// stays ordered. For example, Von "10" and a new Bis "5" give VonGruppe "5", then Bis
            /// "5". The early return compares strings, so "05" and "5" count as different, and a
            /// non-numeric value makes Convert throw FormatException.
            /// </summary>
            public string BisGruppe
            {
                get { return gruppe.Bis; }
                set
                {
                    if (value == gruppe.Bis) return;
                    if (Convert.ToUInt32(value) > VarEnde)
                        throw new ArgumentOutOfRangeException();
                    if (Convert.ToUInt16(value) < Convert.ToUInt16(VonGruppe))
                        VonGruppe = value;
                    gruppe.Bis = value;
                    OnPropertyChanged("BisGruppe");
                }
            }

            /// <summary>
            /// Raising Von above BisStGruppe first sets BisStGruppe to the new value. With Bis "20"
            /// and a new Von "30", BisStGruppe becomes "30" first. That nested setter compares
            /// against the still-old Von, so the two setters do not call each other endlessly.
            /// </summary>
            public string VonStGruppe
            {
                get { return steuergruppe.Von; }
                set
                {
                    if (value == steuergruppe.Von) return;
                    if (Convert.ToUInt32(value) > VarEndeStGruppe)
                        throw new ArgumentOutOfRangeException();
                    if (Convert.ToUInt16(value) > Convert.ToUInt16(BisStGruppe))
                        BisStGruppe = value;
                    steuergruppe.Von = value;
                    OnPropertyChanged("VonStGruppe");
                }
            }

            /// <summary>
            /// Counterpart of VonStGruppe: a Bis below VonStGruppe drags VonStGruppe down to it
            /// before storing, bounded by VarEndeStGruppe.
            /// </summary>
            public string BisStGruppe
            {
                get { return steuergruppe.Bis; }
                set
                {
                    if (value == steuergruppe.Bis) return;
                    if (Convert.ToUInt32(value) > VarEndeStGruppe)
                        throw new ArgumentOutOfRangeException();
                    if (Convert.ToUInt16(value) < Convert.ToUInt16(VonStGruppe))
                        VonStGruppe = value;
                    steuergruppe.Bis = value;
                    OnPropertyChanged("BisStGruppe");
                }
            }

            /// <summary>
            /// The byte is stored as its decimal string. The getter parses it back with
            /// Convert.ToByte, which throws when the stored text is not a number from 0 to 255.
            /// </summary>
            public byte Adresse_Gruppe
            {
                get { return Convert.ToByte(gruppe.Adresse); }
                set
                {
                    if (value == Convert.ToByte(gruppe.Adresse)) return;
                    gruppe.Adresse = value.ToString();
                    OnPropertyChanged("Adresse_Gruppe");
                }
            }

            public byte Adresse_Steuergruppe
            {
                get { return Convert.ToByte(steuergruppe.Adresse); }
                set
                {
                    if (value == Convert.ToByte(steuergruppe.Adresse)) return;
                    steuergruppe.Adresse = value.ToString();
                    OnPropertyChanged("Adresse_Steuergruppe");
                }
            }

            public byte Adresse_Zentrale
            {
                get { return Convert.ToByte(zentrale.Adresse); }
                set
                {
                    if (value == Convert.ToByte(zentrale.Adresse)) return;
                    zentrale.Adresse = value.ToString();
                    OnPropertyChanged("Adresse_Zentrale");
                }
            }

            /// <summary>
            /// The setter raises no PropertyChanged, so bindings do not see a replaced collection,
            /// only changes made inside it.
            /// </summary>
            public ObservableCollection<byte> AdresseList
            {
                get { return adresseItems; }
                set { adresseItems = value; }
            }

            public byte Zentrale_Gruppe
            {
                get { return Convert.ToByte(gruppe.Zentrale); }
                set
                {
                    if (value == Convert.ToByte(gruppe.Zentrale)) return;
                    gruppe.Zentrale = value.ToString();
                    OnPropertyChanged("Zentrale_Gruppe");
                }
            }

            public byte Zentrale_SteuerGruppe
            {
                get { return Convert.ToByte(steuergruppe.Zentrale); }
                set
                {
                    if (value == Convert.ToByte(steuergruppe.Zentrale)) return;
                    steuergruppe.Zentrale = value.ToString();
                    OnPropertyChanged("Zentrale_SteuerGruppe");
                }
            }
            public byte Zentrale_QUADANOR
            {
                get { return Convert.ToByte(zentrale.Quadanor); }
                set
                {
                    if (value == Convert.ToByte(zentrale.Quadanor)) return;
                    zentrale.Quadanor = value.ToString();
                    OnPropertyChanged("Zentrale_QUADANOR");
                }
            }

            public byte System4000Quadanor
            {
                get { return Convert.ToByte(zentrale.System4000Quadanor); }
                set
                {
                    if (value == Convert.ToByte(zentrale.System4000Quadanor)) return;
                    zentrale.System4000Quadanor = value.ToString();
                    OnPropertyChanged("System4000Quadanor");
                }
            }


            /// <summary>
            /// Object-level error is always empty, because validation is reported only per property
            /// through the indexer.
            /// </summary>
            public string Error { get { return string.Empty; } }
            /// <summary>
            /// Builds a copy of ListeInterval without this adapter, so the adapter is not reported
            /// as overlapping itself. Intersect with a one-element array yields items only if some
            /// other adapter compares equal, which here means its range overlaps. Each listed
            /// column clears its save flag on both the error and the clean path. Columns not listed
            /// return an empty string and leave the flags as they are.
            /// </summary>
            public string this[string columnName]
            {
                get
                {
                    List<IntervallAdapter> x = ListeInterval.ToList();
                    x.Remove(this);
                    switch (columnName)
                    {
                        case "Adresse_Steuergruppe":
                            CanSave = false;
                            if (x.Intersect(new IntervallAdapter[] { this }, gruppeRangeComparer).Count() > 0)
                            {
                                CanSave = false;
                                return "Bei der ausgewählen Gruppe ist der Zentralen-Bereich nicht eindeutig!";
                            }
                            break;
                        case "BisGruppe":
                            CanSave = false;
                            if (x.Intersect(new IntervallAdapter[] { this }, gruppeRangeComparer).Count() > 0)
                            {
                                CanSave = false;
                                return "Bei der ausgewählen Gruppe ist der Zentralen-Bereich nicht eindeutig!";
                            }
                            break;
                        case "VonStGruppe":
                            CanSaveStGruppe = false;
                            if (x.Intersect(new IntervallAdapter[] { this }, rangeComparerSteuergruppe).Count() > 0)
                            {
                                CanSaveStGruppe = false;
                                return "Bei der ausgewählen Gruppe ist der Zentralen-Bereich nicht eindeutig!";
                            }

                            break;
                        case "BisStGruppe":
                            CanSaveStGruppe = false;
                            if (x.Intersect(new IntervallAdapter[] { this }, rangeComparerSteuergruppe).Count() > 0)
                            {
                                CanSaveStGruppe = false;
                                return "Bei der ausgewählen Gruppe ist der Zentralen-Bereich nicht eindeutig!";
                            }
                            break;
                    }
                    return "";
                }
            }

            /// <summary>
            /// Explicit accessors route subscriptions into the private delegate field that
            /// OnPropertyChanged invokes.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged
            {
                add { propertyChangedHandler += value; }
                remove { propertyChangedHandler -= value; }
            }

            private PropertyChangedEventHandler propertyChangedHandler;

            protected void OnPropertyChanged(string propertyName)
            {
                // The null-conditional invoke skips raising the event when no handler is
                // subscribed.
                propertyChangedHandler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Two adapters are "equal" when their closed group ranges overlap, so Intersect finds
            /// collisions. 1–10 and 10–20 overlap because they share 10, while 1–9 and 10–20 do not
            /// because 10 &gt; 9.
            /// </summary>
            public class RangeComparer_Gruppe : IEqualityComparer<IntervallAdapter>
            {
                #region Implementation of IEqualityComparer<in IntervallAdapter>

                public bool Equals(IntervallAdapter x, IntervallAdapter y)
                {
                    // The pair overlaps unless one range starts after the other ends. The ternary
                    // maps that to 0 or 1 and compares with 1.
                    return ((Convert.ToUInt16(x.VonGruppe) > Convert.ToUInt16(y.BisGruppe))
                        || (Convert.ToUInt16(y.VonGruppe) > Convert.ToUInt16(x.BisGruppe)) ? 0 : 1) == 1;
                }

                /// <summary>
                /// A constant hash places every adapter in one bucket, so Intersect calls Equals
                /// for each pair. A hash derived from the bounds would let overlapping but unequal
                /// ranges land in different buckets and never be compared.
                /// </summary>
                public int GetHashCode(IntervallAdapter obj)
                {
                    return 0;
                }

                #endregion
            }
            public partial class RangeComparer_Steuergruppe : IEqualityComparer<IntervallAdapter>
            {
            }
        }
        #endregion
        
    }
}
