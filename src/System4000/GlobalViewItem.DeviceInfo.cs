using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml.Serialization;

namespace System4000
{
    #region class GlobalViewItem
    public partial class GlobalViewItem : ContentControl, ISelect, IGroup, INotifyPropertyChanged
    {
        #region TypeIDExtern
        public GlobalViewItem.ElementType TypeIDExtern
        {
            get { return _typeIDExtern; }
            set
            {
                if (!value.Equals(_typeIDExtern))
                {
                    _typeIDExtern = value;
                    this.OnPropertyChanged("TypeIDExtern");
                }
            }
        }
        #endregion

        #region DetailViewTyp
        public string DetailViewTyp
        {
            get { return _detailViewTyp; }
            set
            {
                if (!Equals(value, _detailViewTyp))
                {
                    _detailViewTyp = value;
                    this.OnPropertyChanged("DetailViewTyp");
                }
            }
        }
        #endregion

        #region Device Info...  
        #region DevName       
        public string DevName
        {
            get
            {
                // Only an SOLRETEC_Element_InstallationDevice tag supplies a name. Any other tag, or no
                // tag, falls back to the text made from DevAdr.
                if ((this.Tag != null) && (this.Tag.GetType() == (typeof(SOLRETEC.SOLRETEC_Element_InstallationDevice))))
                {
                    string devName = GlobalView.item_ChangedStringToDefaultString(((SOLRETEC.SOLRETEC_Element_InstallationDevice)this.Tag).GetShortName(), true);
                    // The getter writes the name back through the setter, so the item's name is kept
                    // as its text under the key DevAdrShow.
                    this.DevName = devName;
                    return devName;
                }
                else
                {
                    return GlobalView.item_PrepareStringToShowInListbox(this.DevAdr, false);
                }
            }
            set
            {
                // An empty name or a missing Tag is ignored without notifying. The Tag check also
                // guards the GetType call further down.
                if (value == "" || this.Tag == null)
                {
                    return;
                }
                // The getter hands its name back on every read: a name already held is not stored
                // and announced again (a binding on DevName would read it again without end).
                if (value == devName)
                {
                    return;
                }
                devName = value;

                SYLELIA.System4000.QUAVIDEXInfo oldQUAVIDEXInfo = SYLELIA.System4000.QUAVIDEXInfo.Create();
                oldQUAVIDEXInfo.TextDevName = value;

#if MASTER_ELEMENT_MODEL // another program's SOLRETEC.MasterElement names of master tag types
                // The tag's type is looked up as a name in SOLRETEC.MasterElement. A match stores the
                // text in the master collection, otherwise it goes into the PC loop collection.
                if (Enum.IsDefined(typeof(SOLRETEC.MasterElement), this.Tag.GetType().Name))
#else
                // The text of the ring master goes into the master collection, any other into the
                // PC loop collection.
                if (this.IsDeviceMaster)
#endif
                {
                    // Collection.Add is called with DevAdrShow as the key, so the address must
                    // already be set before a name is assigned.
                    GlobalView.Config_Master_TextCollection.Add(this.DevAdrShow, oldQUAVIDEXInfo);
                }
                else
                {
                    GlobalView.Config_PCLoop_TextCollection.Add(this.DevAdrShow, oldQUAVIDEXInfo);
                }
                this.OnPropertyChanged("DevName");
            }
        }
        #endregion

        #region DevAdr
        public byte DevAdr
        {
            get
            {
                byte devAdr;
                // Detectors and inputs take their address from the installation device tag. A
                // missing or different tag gives address 0. Every other type converts the stored
                // devAdr field.
                if (((this.TypeIDExtern == GlobalViewItem.ElementType.MELDER) || (this.TypeIDExtern == GlobalViewItem.ElementType.Eingang)))
                {
                    if (this.Tag == null || !(this.Tag.GetType() == typeof(SOLRETEC.SOLRETEC_Element_InstallationDevice)))
                    {
                        devAdr = 0;
                    }
                    else
                    {
                        devAdr = Convert.ToByte(((SOLRETEC.SOLRETEC_Element_InstallationDevice)this.Tag).gbDevAdr);
                    }
                }
                else
                {
                    devAdr = Convert.ToByte(this.devAdr);
                }
                // Reading DevAdr also refreshes DevAdrShow. Bindings to DevAdrShow can therefore
                // fire from inside another property's getter.
                this.DevAdrShow = devAdr.ToString();
                return devAdr;
            }
            set { SetDevAdr(value); }
        }
        #endregion

        #region DevAdrShow
        public string DevAdrShow
        {
            get
            {
                // In the device view, the shown address is ProcDevAdr for a PC loop and WelvirelDevAdr
                // for everything else, whatever DevAdr holds. Other views show DevAdr, and show an
                // empty string for 0.
                if (System4000.View.ViewHelper.GetActViewTyp == System4000.View.ViewElement.ViewTyp.deviceView)
                {
                    if (this.TypeIDExtern == GlobalViewItem.ElementType.PCLoop)
                    {
                        return this.ProcDevAdr.ToString();
                    }
                    else
                    {
                        return this.WelvirelDevAdr.ToString();
                    }
                }
                else
                {
                    return (this.DevAdr != 0) ? this.DevAdr.ToString() : "";
                }
            }
            set
            {
                // The setter only stores devAdrShow. The getter computes its value and never reads
                // this field.
                if (Equals(this.devAdrShow, value))
                {
                    return;
                }
                this.devAdrShow = value;
                this.OnPropertyChanged("DevAdrShow");
            }
        }
        #endregion

        #region IsDeviceInfoSet
        public bool IsDeviceInfoSet
        {
            get
            {
                return this.isDeviceInfoSet;
            }
            set
            {
                if (this.isDeviceInfoSet == value)
                {
                    return;
                }
                this.isDeviceInfoSet = value;
                this.OnPropertyChanged("IsDeviceInfoSet");
            }
        }
        #endregion

        #region DeviceInfo
        public SOLRETEC.SOLRETEC_Pointerlist DeviceInfo
        {
            get
            {
                return this.deviceInfo;
            }
        }
        #endregion
        #endregion

        #region Device Info Specific... 

        #region IsCheckNewFirmware
        private bool IsCheckNewFirmware { get; set; }
        #endregion

        #region DeviceInfoSpecific       
        public GlobalViewHelpClass.T_AppSpecific DeviceInfoSpecific
        {
            get
            {
                return this.deviceInfoSpecific;
            }
            set
            {
                this.deviceInfoSpecific = value;
                // The console trace reads DevAdr, which also updates DevAdrShow. It also reads a
                // field of the new value, so that value must not be null.
                Console.WriteLine(this.DevAdr.ToString() + " > " + this.deviceInfoSpecific.KDF_CRC16.ToString());
                this.OnPropertyChanged("DeviceInfoSpecific");
            }
        }
        #endregion
        #endregion

        #region DualAlveTroe
        public AnalyseTopologieWindow.DualAlveTroe_t DualAlveTroe
        {
            get
            {
                return this.dualAlveTroe;
            }
            set
            {
                this.dualAlveTroe = value;
                this.OnPropertyChanged("DualAlveTroe");
            }
        }
        #endregion

        #region Voltage
        public double[] Voltage
        {
            get
            {
                return this.voltage;
            }
            private set
            {
                this.voltage = value;
                this.OnPropertyChanged("Voltage");
            }
        }

        #endregion

        #region LinkerList
        public Collection<Linker> LinkerList
        {
            get
            {
                return this.linkerList;
            }
            set
            {
                this.linkerList = value;
                this.OnPropertyChanged("LinkerList");
            }
        }
        #endregion

        #region RectangleMargin
        public Thickness RectangleMargin
        {
            get { return (this.IsCorner) ? new Thickness(2, 2, 2, 2) : new Thickness(0, 0, 0, 0); }
        }
        #endregion

        #region RectangleColor
        public Brush RectangleColor
        {
            get
            {
                return this.rectangleColor;
            }
            set
            {
                // Brushes are compared by reference, so an equal but separate brush still counts
                // as a change.
                if (this.rectangleColor == value)
                {
                    return;
                }
                this.rectangleColor = value;
                // GlobalViewItemValidation is called up to twice. The OK and error border colours
                // give a thin stroke of 2, and any other validation result gives 8.
                this.RectangleStrokeThickness = (GlobalView.GlobalViewItemValidation(this) == GlobalView.c_BOARDERCOLOR_OF_OK_GVI || GlobalView.GlobalViewItemValidation(this) == GlobalView.c_BOARDERCOLOR_OF_ERROR_GVI) ? 2 : 8;
                this.OnPropertyChanged("RectangleColor");
            }
        }
        #endregion

        #region RectangleStrokeThickness
        public double RectangleStrokeThickness
        {
            get
            {
                return this.rectangleStrokeThickness;
            }
            set
            {
                if (this.rectangleStrokeThickness == value)
                {
                    return;
                }
                this.rectangleStrokeThickness = value;
                this.OnPropertyChanged("RectangleStrokeThickness");
            }
        }
        #endregion

        #region RectangleFill
        public Brush RectangleFill
        {
            get
            {
                return (this.TypeIDExtern == GlobalViewItem.ElementType.PCLoop) ? GlobalView.colorRectanglePCloop : GlobalView.colorRectangle;
            }
        }
        #endregion

        #region EventMemory
        public List<EventMemoryWindow.Event_tClass> EventMemory
        {
            get
            {
                return this.eventMemory;
            }
            set
            {
                this.eventMemory = value;
                this.OnPropertyChanged("EventMemory");
            }
        }
        #endregion

        #region SysTextLanguage
        public SYLELIA.System4000.LanguageCodeEnum SysTextLanguage
        {
            get
            {
                return this.sysTextLanguage;
            }
            set
            {
                if (this.sysTextLanguage == value)
                {
                    return;
                }
                this.sysTextLanguage = value;
                // The language is pushed to the loop device matched by the name built from DevAdr.
                // If no device matches and null comes back, the next line throws, and by then the
                // field has already changed.
                UPC.CONFIG.LoopDevices.LoopDevice loopDevice = UPC.CONFIG.LoopDevices.LoopDevice.GetLoopDeviceByName(GlobalView.item_PrepareStringToShowInListbox(this.DevAdr, false), UPC.CONFIG.UPCConfig.Config.Devices);
                loopDevice.SetLanguage((int)this.sysTextLanguage);
                this.OnPropertyChanged("SysTextLanguage");
            }
        }
        #endregion

        #region KnotenTyp
        public KnotenTypEnum KnotenTyp
        {
            get
            {
                return this.knotenTyp;
            }
            set
            {
                if (this.knotenTyp == value)
                {
                    return;
                }
                this.knotenTyp = value;
                this.OnPropertyChanged("KnotenTyp");
                // DevName is raised as well so that bindings refresh the name after the node type
                // changes.
                this.OnPropertyChanged("DevName");
            }
        }
        #endregion

        #region KnotenTypConnected
        public KnotenTypEnum KnotenTypConnected
        {
            get
            {
                return this.knotenTypConnected;
            }
            set
            {
                if (this.knotenTypConnected == value)
                {
                    return;
                }
                this.knotenTypConnected = value;
                this.OnPropertyChanged("KnotenTypConnected");
            }
        }
        #endregion

        #region LogicTableControl
        public Controls.LogicTable LogicTableControl
        {
            get
            {
                // The logic table control is created on first access and reused after that.
                return this.logicTableControl ?? (this.logicTableControl = new Controls.LogicTable());
            }
        }
        #endregion

        #region WelvirelDevAdr
        public byte WelvirelDevAdr
        {
            get
            {
                return this.welvirelDevAdr;
            }
            set
            {
                // The address is stored and notified without an equality check. DevAdrShow is
                // raised because the device view shows this address.
                this.welvirelDevAdr = value;
                this.OnPropertyChanged("WelvirelDevAdr");
                this.OnPropertyChanged("DevAdrShow");
            }
        }
        #endregion

        #region ProcDevAdr
        public byte ProcDevAdr
        {
            get
            {
                return this.procDevAdr;
            }
            set
            {
                // DevAdrShow is raised because the device view shows ProcDevAdr for PC loop items.
                this.procDevAdr = value;
                this.OnPropertyChanged("ProcDevAdr");
                this.OnPropertyChanged("DevAdrShow");
            }
        }
        #endregion

        #region SelfPowered
        public bool SelfPowered
        {
            get
            {
                return this.selfPowered;
            }
            set
            {
                this.selfPowered = value;
                this.OnPropertyChanged("SelfPowered");
            }
        }
        #endregion

        #region IsNewFirmwareExisting
        public bool IsNewFirmwareExisting
        {
            get
            {
                return isNewFirmwareExisting;
            }
            set
            {
                if (isNewFirmwareExisting == value)
                {
                    return;
                }
                isNewFirmwareExisting = value;
                this.OnPropertyChanged("IsNewFirmwareExisting");
            }
        }
        #endregion

        #region IsPasswordOk
        public bool IsPasswordOk
        {
            get
            {
                return isPasswordOk;
            }
            set
            {
                if (isPasswordOk == value)
                {
                    return;
                }
                isPasswordOk = value;
                this.OnPropertyChanged("IsPasswordOk");
            }
        }
        #endregion

        #region CableLengths
        #region IsShowCableLengt
        public bool IsShowCableLengt
        {
            get
            {
                return isShowCableLengt;
            }
            set
            {
                if (isShowCableLengt == value)
                {
                    return;
                }
                isShowCableLengt = value;
                if (isShowCableLengt)
                {
                    // The returned brush is not used. The call is made for whatever
                    // DrawRectangleBySetBrush does to this item when cable lengths are turned on.
                    Brush colorSolid = GlobalView.DrawRectangleBySetBrush(this, "", "", isShowCableLengt);
                }
                this.OnPropertyChanged("IsShowCableLengt");
            }
        }
        #endregion

        #region IsShowCableLengtVoltage
        public bool IsShowCableLengtVoltage
        {
            get
            {
                return isShowCableLengtVoltage;
            }
            set
            {
                if (isShowCableLengtVoltage == value)
                {
                    return;
                }
                isShowCableLengtVoltage = value;
                this.OnPropertyChanged("IsShowCableLengtVoltage");
            }
        }
        #endregion

        #region IsShowCableLength_Iso_Self
        public bool IsShowCableLength_Iso_Self
        {
            get
            {
                return isShowCableLength_Iso_Self;
            }
            set
            {
                if (isShowCableLength_Iso_Self == value)
                {
                    return;
                }
                isShowCableLength_Iso_Self = value;
                this.OnPropertyChanged("IsShowCableLength_Iso_Self");
            }
        }
        #endregion

        #region CableLengtVoltage_Start
        public string CableLengtVoltage_Start
        {
            get
            {
                return cableLengtVoltage_Start;
            }
            set
            {
                if (Equals(cableLengtVoltage_Start, value))
                {
                    return;
                }
                cableLengtVoltage_Start = value;
                this.OnPropertyChanged("CableLengtVoltage_Start");
            }
        }
        #endregion

        #region CableLengtVoltage_UB1_QUIESCENT
        public string CableLengtVoltage_UB1_QUIESCENT
        {
            get
            {
                return cableLengtVoltage_UB1_QUIESCENT;
            }
            set
            {
                double result;
                // Dots are replaced with commas before parsing with the current culture, so "1.5"
                // reads as 1,5 on a comma-decimal culture. On a dot-decimal culture the comma can
                // be taken as a group separator, so "1.5" parses as 15. The raw input string is
                // what gets stored, not the parsed number.
                if (Double.TryParse(value.Replace(".", ","), NumberStyles.Number, CultureInfo.CurrentCulture, out result))
                {
                    // A parsed value of zero or less is stored as "0". Text that does not parse is
                    // stored as "". A null value throws at Replace. The setter notifies even when
                    // nothing changed.
                    cableLengtVoltage_UB1_QUIESCENT = (result > 0) ? value : "0";
                }
                else
                {
                    cableLengtVoltage_UB1_QUIESCENT = "";
                }
                this.OnPropertyChanged("CableLengtVoltage_UB1_QUIESCENT");
            }
        }
        #endregion

        #region CableLengtVoltage_UB1_FIRE
        public string CableLengtVoltage_UB1_FIRE
        {
            get
            {
                return cableLengtVoltage_UB1_FIRE;
            }
            set
            {
                double result;
                // Same rule as UB1_QUIESCENT. Dots become commas, a positive value keeps the raw
                // text, zero or negative becomes "0", and unparsable text becomes "".
                if (Double.TryParse(value.Replace(".", ","), NumberStyles.Number, CultureInfo.CurrentCulture, out result))
                {
                    cableLengtVoltage_UB1_FIRE = (result > 0) ? value : "0";
                }
                else
                {
                    cableLengtVoltage_UB1_FIRE = "";
                }
                this.OnPropertyChanged("CableLengtVoltage_UB1_FIRE");
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// A WELVIREL importer/exporter working on this item (its logic table loads through it).
        /// </summary>
        public Controls.WELVIRELImportExport CreateDosTableImporter()
        {
            return new Controls.WELVIRELImportExport(this);
        }

        #region Topology analysis
        // What the topology analysis finds on the device: its errors and its dual ring state.
        public bool UB_Error { get; set; }
        public bool Conflict_Error { get; set; }
        public bool FBF_Error { get; set; }
        public bool FBAComm_Error { get; set; }
        public bool VarNetz_Error { get; set; }
        public bool IsInDualMode { get; set; }
        public AnalyseTopologieWindow.DualAlveTroe_t DualState { get; set; }
        #endregion

        /// <summary>
        /// The item's linkers, where the cable calculation looks for its links.
        /// </summary>
        public Collection<Linker> Connector => LinkerList;

        /// <summary>
        /// The logo the item's configuration carries: an image, a text logo or none.
        /// </summary>
        public LogoModeEnum Logo => KDFContent != null && KDFContent.QUAVIDEXLogoImageList.Count > 0 ? LogoModeEnum.GRAFIKLOGO : LogoFunction.GetTextlogo(this) != null ? LogoModeEnum.TEXTLOGO : LogoModeEnum.KEINLOGO;

        /// <summary>
        /// The display bits of the item's image logo.
        /// </summary>
        public byte[] Grafiklogo => KDFContent.QUAVIDEXLogoImageList[0].Image;
    }
    #endregion

    #region GlobalView: texts and colours of the items
    public partial class GlobalView
    {
        /// <summary>
        /// The texts of the devices, keyed by the shown address: ring master and PC loop.
        /// </summary>
        public static TextCollection Config_Master_TextCollection = new TextCollection();
        public static TextCollection Config_PCLoop_TextCollection = new TextCollection();

        /// <summary>
        /// Texts by shown address: DevName stores an item's text under it, and a later Add under
        /// an address already held (a new name, another item at that address) replaces the text.
        /// </summary>
        public class TextCollection : Dictionary<string, SYLELIA.System4000.QUAVIDEXInfo>
        {
            public new void Add(string _devAdrShow, SYLELIA.System4000.QUAVIDEXInfo _info) => this[_devAdrShow] = _info;
        }

        /// <summary>
        /// Fill of an item's rectangle; PC loops are drawn apart from the devices.
        /// </summary>
        public static Brush colorRectangle = Brushes.White;
        public static Brush colorRectanglePCloop = Brushes.LightGray;

        /// <summary>
        /// A device text as read from the device (padded with NUL and blanks) in its plain form.
        /// </summary>
        public static string item_ChangedStringToDefaultString(string _text, bool _trim)
        {
            if (_text == null)
                return string.Empty;
            string text = _text.Replace("\0", string.Empty);
            return _trim ? text.Trim() : text;
        }

        /// <summary>
        /// The device address as the lists show it (three digits when asked for).
        /// </summary>
        public static string item_PrepareStringToShowInListbox(byte _devAdr, bool _threeDigits)
        {
            return _threeDigits ? _devAdr.ToString("D3") : _devAdr.ToString();
        }

        /// <summary>
        /// Border colour of an item: red with an error found on it, white once its device
        /// information was read (checked), else the normal colour.
        /// </summary>
        public static Brush GlobalViewItemValidation(GlobalViewItem _item)
        {
            if (_item.UB_Error || _item.Conflict_Error || _item.FBF_Error || _item.FBAComm_Error || _item.VarNetz_Error)
                return c_BOARDERCOLOR_OF_ERROR_GVI;
            if (_item.IsDeviceInfoSet)
                return c_BOARDERCOLOR_OF_OK_GVI;
            return c_BOARDERCOLOR_OF_NORMAL_GVI;
        }

        /// <summary>
        /// Draws the border of an item for the cable-length view: its validation colour while the
        /// cable lengths are shown, else the normal colour.
        /// </summary>
        public static Brush DrawRectangleBySetBrush(GlobalViewItem _item, string _voltage, string _current, bool _show)
        {
            Brush brush = _show ? GlobalViewItemValidation(_item) : c_BOARDERCOLOR_OF_NORMAL_GVI;
            _item.RectangleColor = brush;
            return brush;
        }
    }
    #endregion
}
