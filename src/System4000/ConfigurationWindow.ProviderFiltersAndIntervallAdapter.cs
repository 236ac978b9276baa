/*
 * Holds the configuration window's filter predicates and a nested adapter that puts one of three
 * interval records behind bindable properties. The predicates test a variante-to-protocol-list
 * entry, or a single protocol, against either the current combo box selections or the names stored
 * in ControlData. Two of them narrow an entry's protocol list with Where. IntervallAdapter is
 * built from the shared adapter list, the wrapped interval and its type; its constructor fills the
 * address choices and replaces an invalid address with the first choice. Its validity flags and
 * UpdateAllErrors raise PropertyChanged so bound views re-read values and errors.
 */
using System.Collections.ObjectModel;
using SYLELIA.System4000;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace System4000
{
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Compares the entry's ViewName with the text of the selected item; with no selection
        /// SelectedItem is null and the call throws, so callers need a selection first.
        /// </summary>
        private bool MatchesProviderFilter(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry)
            => entry.Key.ViewName == DeviceNinthComboBox.SelectedItem.ToString();

        /// <summary>
        /// Same ViewName test as MatchesProviderFilter, but against GeneralSecondComboBox.
        /// </summary>
        private bool MatchesVarianteFilter(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry)
            => entry.Key.ViewName == GeneralSecondComboBox.SelectedItem.ToString();

        /// <summary>
        /// Keeps only the entry whose ModelName equals the current VarianteName; IsVarianteVisible,
        /// IsEntryVisible and IsGroupVisible apply this same test.
        /// </summary>
        private bool MatchesVariante(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry)
            => entry.Key.ModelName == ControlData.VarianteName;

        /// <summary>
        /// The Where is deferred, so DeviceEighteenthComboBox is read each time the result is
        /// enumerated, not when this method is called.
        /// </summary>
        private IEnumerable<ProtocolProvider> GetFilteredProtocols(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry)
            => entry.Value.Where(MatchesProtocolFilter);

        /// <summary>
        /// Uses SelectedValue rather than SelectedItem and compares by the protocol's ToString
        /// text.
        /// </summary>
        private bool MatchesProtocolFilter(ProtocolProvider protocol)
            => protocol.ToString() == DeviceEighteenthComboBox.SelectedValue.ToString();

        private bool IsVarianteVisible(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry)
            => entry.Key.ModelName == ControlData.VarianteName;

        /// <summary>
        /// Same ModelName test as the entry predicates, but takes the VarianteProvider directly.
        /// </summary>
        private bool IsVarianteAllowed(VarianteProvider variante)
            => variante.ModelName == ControlData.VarianteName;

        private bool IsEntryVisible(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry)
            => entry.Key.ModelName == ControlData.VarianteName;

        private bool IsProtocolVisible(ProtocolProvider protocol)
            => protocol.ToString() == ControlData.ProtocolName;

        private bool IsGroupVisible(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry)
            => entry.Key.ModelName == ControlData.VarianteName;

        /// <summary>
        /// Like GetFilteredProtocols, but filters by the stored ControlData.ProtocolName instead of
        /// a combo box; it is also deferred until enumeration.
        /// </summary>
        private IEnumerable<ProtocolProvider> GetVisibleProtocols(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry)
            => entry.Value.Where(IsProtocolAllowed);

        private bool IsProtocolAllowed(ProtocolProvider protocol)
            => protocol.ToString() == ControlData.ProtocolName;

        public partial class IntervallAdapter : INotifyPropertyChanged, IDataErrorInfo
        {
            /// <summary>
            /// Backing fields for the wrapped interval; the constructor sets only the one matching
            /// the passed object and leaves the other two null.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private QUAVIDEXGruppenintervall gruppenIntervall;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private QUAVIDEXSteuergruppenintervall steuergruppenIntervall;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private QUAVIDEXZentralenintervall zentralenIntervall;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ObservableCollection<IntervallAdapter> intervallList;
            readonly RangeComparer_Gruppe gruppeRangeComparer = new RangeComparer_Gruppe();
            readonly RangeComparer_Steuergruppe rangeComparerSteuergruppe = new RangeComparer_Steuergruppe();
            /// <summary>
            /// Both flags start false until something sets them through IsValidGruppe and
            /// IsValidSteuergruppe.
            /// </summary>
            bool gruppeValid = false;
            bool steuergruppeValid = false;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private IntervallTyp intervallTyp;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ObservableCollection<byte> adresseItems;

            /// <summary>
            /// The list passed in is shared with other adapters; an _intervall of none of the three
            /// types leaves all wrapped fields null.
            /// </summary>
            public IntervallAdapter(ObservableCollection<IntervallAdapter> _intervallList, object _intervall, IntervallTyp _intervallTyp)
            {
                adresseItems = new ObservableCollection<byte>();
                // Fills the address choices before they are checked below; if it leaves
                // GruppenList empty, First throws InvalidOperationException.
                IntervallDeviceIdList(GruppenList);
                if (_intervall is QUAVIDEXGruppenintervall gI)
                {
                    m_gruppenIntervall = gI;
                    // An address of 0, or one GruppenList does not offer, is replaced by the first
                    // choice: with choices 3, 4, 5, address 0 becomes 3. Convert.ToByte throws if
                    // Adresse does not fit a byte.
                    if (Convert.ToByte(m_gruppenIntervall.Adresse) == 0 || !this.GruppenList.Contains(Convert.ToByte(m_gruppenIntervall.Adresse)))
                    {
                        GruppenAdresse = this.GruppenList.First();
                    }
                }
                else if (_intervall is QUAVIDEXSteuergruppenintervall sgI)
                {
                    m_steuergruppenIntervall = sgI;
                    // Control group addresses are checked against the same GruppenList choices as
                    // group addresses.
                    if (Convert.ToByte(m_steuergruppenIntervall.Adresse) == 0 || !this.GruppenList.Contains(Convert.ToByte(m_steuergruppenIntervall.Adresse)))
                    {
                        SteuergruppenAdresse = this.GruppenList.First();
                    }
                }
                else if (_intervall is QUAVIDEXZentralenintervall zI)
                {
                    m_zentralenIntervall = zI;
                    // Central addresses are checked against the same GruppenList choices as well.
                    if (Convert.ToByte(m_zentralenIntervall.Adresse) == 0 || !this.GruppenList.Contains(Convert.ToByte(m_zentralenIntervall.Adresse)))
                    {
                        ZentralenAdresse = this.GruppenList.First();
                    }
                }
                // The shared list and type are assigned only after the address defaults, so they
                // are still unset while those address setters run.
                m_intervallList = _intervallList;
                Typ = _intervallTyp;
            }

            /// <summary>
            /// The m_ properties, the private aliases and ListeInterval read and write the same
            /// backing fields, so a change made through one is seen through the others.
            /// </summary>
            public QUAVIDEXGruppenintervall m_gruppenIntervall { get => gruppenIntervall; set => gruppenIntervall = value; }
            public QUAVIDEXSteuergruppenintervall m_steuergruppenIntervall { get => steuergruppenIntervall; set => steuergruppenIntervall = value; }
            public QUAVIDEXZentralenintervall m_zentralenIntervall { get => zentralenIntervall; set => zentralenIntervall = value; }
            public ObservableCollection<IntervallAdapter> m_intervallList { get => intervallList; set => intervallList = value; }
            private QUAVIDEXGruppenintervall gruppe { get => gruppenIntervall; set => gruppenIntervall = value; }
            private QUAVIDEXSteuergruppenintervall steuergruppe { get => steuergruppenIntervall; set => steuergruppenIntervall = value; }
            private QUAVIDEXZentralenintervall zentrale { get => zentralenIntervall; set => zentralenIntervall = value; }
            public ObservableCollection<IntervallAdapter> ListeInterval { get => intervallList; set => intervallList = value; }
            public ObservableCollection<byte> GruppenList { get => adresseItems; set => adresseItems = value; }
            /// <summary>
            /// These forward to Adresse_Gruppe, Adresse_Steuergruppe and Adresse_Zentrale.
            /// </summary>
            public byte GruppenAdresse { get => Adresse_Gruppe; set => Adresse_Gruppe = value; }
            public byte SteuergruppenAdresse { get => Adresse_Steuergruppe; set => Adresse_Steuergruppe = value; }
            public byte ZentralenAdresse { get => Adresse_Zentrale; set => Adresse_Zentrale = value; }
            /// <summary>
            /// Cleared by the validation when a group range overlaps another entry of the list.
            /// </summary>
            public bool CanSave { get; set; }
            /// <summary>
            /// Cleared by the validation when a control group range overlaps another entry of the list.
            /// </summary>
            public bool CanSaveStGruppe { get; set; }
            /// <summary>
            /// An empty property name tells WPF bindings that every property changed, so they
            /// re-read all values and the IDataErrorInfo errors.
            /// </summary>
            public void UpdateAllErrors() => OnPropertyChanged(string.Empty);

            public bool IsValidGruppe
            {
                get { return gruppeValid; }
                set
                {
                    // Raises PropertyChanged only on a real change, so setting the same value
                    // triggers no rebinding.
                    if (value == this.gruppeValid) return;
                    gruppeValid = value;
                    OnPropertyChanged(nameof(this.IsValidGruppe));
                }
            }

            public bool IsValidSteuergruppe
            {
                get { return steuergruppeValid; }
                set
                {
                    if (value == this.steuergruppeValid) return;
                    steuergruppeValid = value;
                    OnPropertyChanged(nameof(this.IsValidSteuergruppe));
                }
            }

            public IntervallTyp Typ { get => intervallTyp; set => intervallTyp = value; }
            public string VonGruppe
            {
                get
                {
                    // Reads from the group interval only; on an adapter wrapping another interval
                    // type m_gruppenIntervall is null and this throws.
                    return this.m_gruppenIntervall.VonGruppe;
                }
                set
                {
                    if (value == this.VonGruppe) return;
                    // Values above VarEnde are rejected. Convert throws for negative or non-numeric
                    // text before this comparison runs.
                    if (Convert.ToUInt32(value) > VarEnde) throw new ArgumentException();
                    // Keeps Von no greater than Bis by raising Bis to the new value: with Bis 5,
                    // setting Von to 8 makes Bis 8 first. Bis is updated before Von, so its setter
                    // still sees the old Von.
                    if (Convert.ToInt32(value) > Convert.ToInt32(this.BisGruppe))
                    {
                        this.BisGruppe = value;
                    }

                    // Reached only after both checks pass, so a throw above leaves VonGruppe
                    // unchanged and raises no notification.
                    this.m_gruppenIntervall.VonGruppe = value;
                    this.OnPropertyChanged(nameof(this.VonGruppe));
                }
            }
        } // class
    }
} // namespace
