using System;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using SYLELIA.System4000;

namespace System4000
{
    /// <summary>
    /// One forwarding rule. The range fields start from _Start and the lists from the constructor,
    /// while the two search strings start as null.
    /// </summary>
    public class Regel : BaseInclude
    {
        #region "Enums"
        /// <summary>
        /// The zero member CommingGoing is what a new rule gets, because the constructor and the
        /// field default both produce 0.
        /// </summary>
        public enum CommingGoingEnum
        {
            CommingGoing = 0,
            Comming = 1,
            Going = 2
        }
        #endregion
        #region "Member"
        /// <summary>
        /// The list setters below replace the whole collection and do not go through SetField.
        /// </summary>
        private ObservableCollection<Empfänger> _IncludedEmpfänger;
        private ObservableCollection<EmpfängerGruppe> _IncludedEmpfängerGruppe;
        private ObservableCollection<Ausnahme> _Ausnahme_Collection;
        private string _Name = "";
        private codesEnum _CodeEnumValue;
        /// <summary>
        /// A new rule targets Pager until another device type is set. CodeEnumValue starts at its
        /// enum's zero value.
        /// </summary>
        private DeviceType _DeviceTypeValue = DeviceType.Pager;
        private string _Panel_From = _Start;
        private string _Panel_To = _Start;
        private string _Zone_From = _Start;
        private string _Zone_To = _Start;
        private string _Detector_From = _Start;
        private string _Detector_To = _Start;
        private CommingGoingEnum _CommingGoing;
        private string _TextTriggerSearchString_1;
        private string _TextTriggerSearchString_2;
        #endregion
        #region "Properties"

        #region "Lists"
        public ObservableCollection<Empfänger> IncludedEmpfänger
        {
            get { return this._IncludedEmpfänger; }
            set { this._IncludedEmpfänger = value; }
        }

        public ObservableCollection<EmpfängerGruppe> IncludedEmpfängerGruppe
        {
            get { return this._IncludedEmpfängerGruppe; }
            set { this._IncludedEmpfängerGruppe = value; }
        }

        public ObservableCollection<Ausnahme> Ausnahme_Collection
        {
            get { return this._Ausnahme_Collection; }
            set { this._Ausnahme_Collection = value; }
        }
        #endregion

        public string Regelname
        {
            get
            {
                return this._Name;
            }

            set
            {
                // CheckFormat runs before SetField, so if it throws, the old name stays.
                this.CheckFormat(value);
                this.SetField(ref this._Name, value);

            }
        }

        public codesEnum CodeEnumValue
        {
            get
            {
                return this._CodeEnumValue;
            }

            set
            {
                this.SetField(ref this._CodeEnumValue, value);
            }
        }
        
        public DeviceType DeviceTypeValue
        {
            get
            {
                return this._DeviceTypeValue;
            }

            set
            {
                this.SetField(ref this._DeviceTypeValue, value);
            }
        }

        /// <summary>
        /// Legt das Property "Panel_From fest     
        /// </summary>
        /// <param name="value">Darf nicht größer als 255 sein</param>
        public string Panel_From
        {
            get
            {
                return this._Panel_From;
            }

            set
            {
                // An equal value is ignored, so it neither runs the length check nor touches
                // Panel_To.
                if (value == this._Panel_From)
                {
                    //keine Änderung 
                }
                else
                {
                    // Values must be non-null. Anything over 255 characters throws a plain
                    // Exception with no message.
                    if (value.Length > 255) { throw new Exception(); }

                    //Wird das Wert im Von-Textbox(Panel) größer als Bis-Wert, dann wird der Von-Wert als Bis-Wert eingesetzt.
                    if (value.Length > this._Panel_To.Length || (value.Length == this._Panel_To.Length && string.CompareOrdinal(value, this._Panel_To) > 0))
                    {
                        // To is adjusted before From is stored, so the nested Panel_To setter
                        // still compares against the previous From.
                        this.Panel_To = value;
                    }

                    this.SetField(ref this._Panel_From, value);
                }
            }
        }

        /// <summary>
        /// Legt das Property "Panel_To fest     
        /// </summary>
        /// <param name="value">Darf nicht größer als 255 sein</param>
        public string Panel_To
        {
            get
            {
                return this._Panel_To;
            }

            set
            {
                if (value == this._Panel_To)
                {
                    //keine Änderung 
                }
                else
                {
                    if (value.Length > 255) { throw new Exception(); }

                    //Wird das Wert im Bis-Textbox(Panel) kleiner als Von-Wert, dann wird der Bis-Wert als Von-Wert eingesetzt.
                    if (value.Length < this._Panel_From.Length || (value.Length == this._Panel_From.Length && string.CompareOrdinal(value, this._Panel_From) < 0))
                    {
                        // Here From is adjusted before To is stored, so the nested Panel_From
                        // setter still sees the previous To.
                        this.Panel_From = value;
                    }
                    this.SetField(ref this._Panel_To, value);
                }
            }
        }

        /// <summary>
        /// Legt das Property "Zone_From fest     
        /// </summary>
        /// <param name="value">Darf nicht größer als 255 sein</param>
        public string Zone_From
        {
            get
            {
                return this._Zone_From;
            }

            set
            {
                if (value == this._Zone_From)
                {
                    //keine Änderung 
                }
                else
                {
                    // Same 255-character limit and non-null requirement as Panel_From.
                    if (value.Length > 255) { throw new Exception(); }

                    //Wird das Wert im Von-Textbox(Zone) größer als Bis-Wert, dann wird der Von-Wert als Bis-Wert eingesetzt.
                    if (value.Length > this._Zone_To.Length || (value.Length == this._Zone_To.Length && string.CompareOrdinal(value, this._Zone_To) > 0))
                    {
                        // Zone_To is updated before Zone_From is stored, in the same order as for
                        // the panel pair.
                        this.Zone_To = value;
                    }

                    this.SetField(ref this._Zone_From, value);
                }
            }
        }

        /// <summary>
        /// Legt das Property "Zone_To fest     
        /// </summary>
        /// <param name="value">Darf nicht größer als 255 sein</param>
        public string Zone_To
        {
            get
            {
                return this._Zone_To;
            }

            set
            {
                if (value == this._Zone_To)
                {
                    //keine Änderung 
                }
                else
                {
                    if (value.Length > 255) { throw new Exception(); }

                    //Wird das Wert im Bis-Textbox(Zone) kleiner als Von-Wert, dann wird der Bis-Wert als Von-Wert eingesetzt.
                    if (value.Length < this._Zone_From.Length || (value.Length == this._Zone_From.Length && string.CompareOrdinal(value, this._Zone_From) < 0))
                    {
                        // Zone_From is updated before Zone_To is stored, so the nested setter
                        // compares against the old To.
                        this.Zone_From = value;
                    }
                    this.SetField(ref this._Zone_To, value);
                }
            }
        }

        /// <summary>
        /// Legt das Property "Detector_From fest     
        /// </summary>
        /// <param name="value">Darf nicht größer als 255 sein</param>
        public string Detector_From
        {
            get
            {
                return this._Detector_From;
            }

            set
            {
                if (value == this._Detector_From)
                {
                    //keine Änderung 
                }
                else
                {
                    if (value.Length > 255) { throw new Exception(); }

                    //Wird das Wert im Von-Textbox(Detector) größer als Bis-Wert, dann wird der Von-Wert als Bis-Wert eingesetzt.
                    if (value.Length > this._Detector_To.Length || (value.Length == this._Detector_To.Length && string.CompareOrdinal(value, this._Detector_To) > 0))
                    {
                        // Detector_To is updated before Detector_From is stored, in the same order
                        // as the other pairs.
                        this.Detector_To = value;
                    }

                    this.SetField(ref this._Detector_From, value);
                }
            }
        }

        /// <summary>
        /// Legt das Property "Detector_To fest     
        /// </summary>
        /// <param name="value">Darf nicht größer als 255 sein</param>
        public string Detector_To
        {
            get
            {
                return this._Detector_To;
            }

            set
            {
                if (value == this._Detector_To)
                {
                    //keine Änderung 
                }
                else
                {
                    if (value.Length > 255) { throw new Exception(); }

                    //Wird das Wert im Bis-Textbox(Detector) kleiner als Von-Wert, dann wird der Bis-Wert als Von-Wert eingesetzt.
                    if (value.Length < this._Detector_From.Length || (value.Length == this._Detector_From.Length && string.CompareOrdinal(value, this._Detector_From) < 0))
                    {
                        // Detector_From is updated before Detector_To is stored, so the nested
                        // setter compares against the old To.
                        this.Detector_From = value;
                    }
                    this.SetField(ref this._Detector_To, value);
                }
            }
        }

        /// <summary>
        /// Legt das Property "CommingGoing fest     
        /// </summary>
        /// <param name="value">CommingGoingEnum</param>

        public CommingGoingEnum CommingGoing
        {
            get
            {
                return this._CommingGoing;
            }

            set
            {
                this.SetField(ref this._CommingGoing, value);
            }
        }

        /// <summary>
        /// Legt das Property "TextTriggerSearchString_1 fest     
        /// </summary>
        public string TextTriggerSearchString_1
        {
            get
            {
                return this._TextTriggerSearchString_1;
            }

            set
            {
                // Unlike the range properties, these strings have no length limit and accept null.
                if (value == this._TextTriggerSearchString_1)
                {
                    //keine Änderung 
                }
                else
                {
                    this.SetField(ref this._TextTriggerSearchString_1, value);
                }
            }
        }

        /// <summary>
        /// Legt das Property "TextTriggerSearchString_2 fest     
        /// </summary>
        public string TextTriggerSearchString_2
        {
            get
            {
                return this._TextTriggerSearchString_2;
            }

            set
            {
                if (value == this._TextTriggerSearchString_2)
                {
                    //keine Änderung 
                }
                else
                {
                    this.SetField(ref this._TextTriggerSearchString_2, value);
                }
            }
        }
        #endregion

        /// <summary>
        /// The three collections always start empty and non-null. A caller that replaces them
        /// through the setters can still put null there.
        /// </summary>
        public Regel()
        {
            // This writes 0, which is CommingGoing, the same value the field already held.
            this._CommingGoing = new CommingGoingEnum();
            this._IncludedEmpfänger = new ObservableCollection<Empfänger>();
            this._IncludedEmpfängerGruppe = new ObservableCollection<EmpfängerGruppe>();
            this._Ausnahme_Collection = new ObservableCollection<Ausnahme>();
        }

        private const string _Start = "";
        private bool _BlockEspaMessage;
        private NachrichtenTyp_Enum _NachrichtenTyp;
        private bool _IsDeviceTypeEditable;
        private string _TextRule = "";

        /// <summary>
        /// True for a rule held in another rule's UnterRegeln.
        /// </summary>
        public bool IstUnterregel { get; set; }

        public ObservableCollection<Regel> UnterRegeln { get; set; } = new ObservableCollection<Regel>();

        /// <summary>
        /// No ESPA message is sent for this rule; it then needs no recipient.
        /// </summary>
        public bool BlockEspaMessage
        {
            get { return this._BlockEspaMessage; }
            set { this.SetField(ref this._BlockEspaMessage, value); }
        }

        public NachrichtenTyp_Enum NachrichtenTyp
        {
            get { return this._NachrichtenTyp; }
            set { this.SetField(ref this._NachrichtenTyp, value); }
        }

        public bool IsDeviceTypeEditable
        {
            get { return this._IsDeviceTypeEditable; }
            set { this.SetField(ref this._IsDeviceTypeEditable, value); }
        }

        /// <summary>
        /// Text rule of the message, with its placeholders ("[O] [D]").
        /// </summary>
        public string TextRule
        {
            get { return this._TextRule; }
            set { this.SetField(ref this._TextRule, value); }
        }

        /// <summary>
        /// Same limit as the range fields: null or more than 255 characters throws.
        /// </summary>
        private void CheckFormat(string value)
        {
            if (value.Length > 255) { throw new Exception(); }
        }

        /// <summary>
        /// Tells the views that show the rule to read all of it again.
        /// </summary>
        public void uiAktualisieren()
        {
            this.OnPropertyChanged(string.Empty);
        }
    }

    /// <summary>
    /// Kind of message a rule sends.
    /// </summary>
    public enum NachrichtenTyp_Enum
    {
        [DisplayString("SYLELIA_Telegramm")]
        SYLELIA_Telegramm,
        [DisplayString("Espa_x4000")]
        Espa_x4000
    }
}
