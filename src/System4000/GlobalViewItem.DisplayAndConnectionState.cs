using SYLELIA.System4000;
using SYLELIA.System4000.Utility;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System4000.Properties;
using FunctionLibrary = SYLELIA.SyleliaUtils.Utils;

namespace System4000
{
    public partial class GlobalViewItem : ContentControl, ISelect, IGroup, INotifyPropertyChanged
    {
        public bool ShowConfigUpdateElements
        {
            get => showConfigUpdateElements;
            set
            {
                if (showConfigUpdateElements != value)
                {
                    showConfigUpdateElements = value;
                    OnPropertyChanged(nameof(ShowConfigUpdateElements));
                }
            }
        }

        public ConfigElementClass SelectedConfigUpdateElement
        {
            get => selectedConfigUpdateElement;
            set {
                if (selectedConfigUpdateElement != value)
                {
                    selectedConfigUpdateElement = value;
                    OnPropertyChanged(nameof(SelectedConfigUpdateElement));
                }
            }
        }

        /// <summary>
        /// Eindeutige Id der GlobalViewItem
        /// </summary>
        public Guid ID
        {
            get { return id; }
        }


        /// <summary>
        /// Seriennummer des Devices
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return serialNumber;
            }

            set
            {
                // The first check catches an identical value, null included. The second one treats
                // null like "", so assigning null to an empty serial number raises no change
                // notice. In every other case null is stored as "", so the property never holds
                // null after a set.
                if (StringUtility.Equals(serialNumber, value))
                    return;

                if (StringUtility.Equals(serialNumber, value.OrDefault("")))
                    return;

                serialNumber = value.OrDefault("");
                OnPropertyChanged(nameof(SerialNumber));
            }
        }
        /// <summary>
        /// Verbindungsnr. die ein Sub/EC Device mit ihrer COMMon Eigenschaft an eine SIO gebunden hat
        /// 
        /// </summary>
        /// <returns> Verbindungsnummer des Sub/Ec. Devices.   max. 64 </returns>
        public byte LinkSioNr
        {
            get { return linkSioNr; }
            // Valid link numbers go up to 64. The byte type alone does not enforce this limit.
            set
            {
                if (linkSioNr != value)
                {
                    linkSioNr = value;
                    OnPropertyChanged(nameof(LinkSioNr));
                }
            }
        }

        public bool IsDummyGVI { get; set; }

        public bool IsDirectKDFTransfer { get; set; }
        public double myAngel { get; set; }

        /// <summary>
        /// Md5 Hash vom KDF-Content. Beim Rückspeichern des KDF wird überprüft ob er sich verändert hat.
        /// </summary>
        public string StartKDF_MD5Hash
        {
            get { return startKDF_MD5Hash; }
            set
            {
                if (StringUtility.Equals(startKDF_MD5Hash, value))
                    return;

                startKDF_MD5Hash = value;

                OnPropertyChanged(nameof(StartKDF_MD5Hash));
            }
        }
        /// <summary>
        /// Gibt die Position die die GVI um Zeichenbereich GlobaleViewItem hat an
        /// </summary>
        public Point Location
        {
            get { return location; }
            set
            {
                // Point compares by coordinates, so moving the tile to the same spot raises no
                // notice.
                if (location == value)
                    return;

                location = value;

                OnPropertyChanged(nameof(Location));
            }
        }
        /// <summary>
        /// Gibt an ob die USB Img angzeigt werden soll
        /// </summary>
        public bool IsUSBImageShow
        {
            get { return isUSBImageShow; }
            set
            {
                if (isUSBImageShow != value)
                {
                    isUSBImageShow = value;
                    OnPropertyChanged(nameof(IsUSBImageShow));
                }
            }
        }
        public bool IsIndikatorShow
        {
            // This is worked out from the type each time it is read. No field stores it.
            get { return TypeIDIntern == ElementGroupType.Ind; }
        }
        public int IndikatorIndex
        {
            get { return indikatorIndex; }
            // No equality check here. Every assignment swaps the indicator picture and raises
            // ItemImage, even when the index stays the same.
            set
            {
                indikatorIndex = value;
                ReplacePicture_Indikator();
                OnPropertyChanged(nameof(ItemImage));
            }
        }
        /// <summary>
        /// Gibt an ob die LED-Test Img angezeigt werden soll
        /// </summary>
        public LEDTestState IsLEDTesting
        {
            get { return isLEDTesting; }
            set
            {
                if (isLEDTesting != value)
                {
                    isLEDTesting = value;
                    OnPropertyChanged(nameof(IsLEDTesting));
                }
            }
        }
        public bool IsWartungsmode
        {
            get { return isWartungsmode; }
            set
            {
                if (isWartungsmode != value)
                {
                    isWartungsmode = value;
                    OnPropertyChanged(nameof(IsWartungsmode));
                }
            }
        }
        /// <summary>
        /// Gibt an ob das LampenTest_ContextMenu angezeigt werden soll
        /// </summary>
        public bool ShowContextMenu
        {
            get
            {
                // The lamp-test context menu is tied to the LampenConfigDevice type only.
                return (TypeIDIntern == ElementGroupType.LampenConfigDevice);
            }
        }

        public double GlobalViewItemOpacityAct
        {
            get { return globalViewItemOpacityAct; }
            set
            {
                // Opacity only affects the drawn tile, so the notice goes to ItemImage and not to
                // this property.
                if (globalViewItemOpacityAct != value)
                {
                    globalViewItemOpacityAct = value;
                    OnPropertyChanged(nameof(ItemImage));
                }
            }
        }
        public double GlobalViewItemOpacityAnalyse
        {
            get { return globalViewItemOpacityAnalyse; }
            // Assigning this opacity raises no notice, so the display does not pick up the change
            // by itself.
            set { globalViewItemOpacityAnalyse = value; }
        }
        public double GlobalViewItemOpacityCableLengt
        {
            get { return globalViewItemOpacityCableLengt; }
            set
            {
                if (globalViewItemOpacityCableLengt != value)
                {
                    globalViewItemOpacityCableLengt = value;
                    OnPropertyChanged(nameof(ItemImage));
                }
            }
        }
        /// <summary>
        /// Gibt an ob die LED-Test Img angezeigt werden soll
        /// </summary>
        public bool IsLEDTestImageShow
        {
            // This property has a setter only. The flag is read when the image is built, so only
            // ItemImage is announced.
            set
            {
                if (isLEDTestImageShow != value)
                {
                    isLEDTestImageShow = value;
                    OnPropertyChanged(nameof(ItemImage));
                }
            }
        }
        /// <summary>
        /// Ist dieses Device ein Master
        /// </summary>
        public bool IsDeviceMaster
        {
            get { return isDeviceMaster; }
            set
            {
                // Whether the device is the master is shown only through the tile image, so
                // ItemImage is the property that gets notified.
                if (isDeviceMaster != value)
                {
                    isDeviceMaster = value;
                    OnPropertyChanged(nameof(ItemImage));
                }
            }
        }

        public bool IsSelect
        {
            get { return isSelect; }
            set
            {
                if (isSelect == value)
                    return;

                // Wenn wir hier in diesem Ablauf sind, 
                // dann wurde es durch den Mausklick gesetzt
                // und dann werden wir nicht wieder auf falsch gesetzt
                if ((TypeIDIntern == ElementGroupType.GlobalView)
                    || (TypeIDIntern == ElementGroupType.Table_Compare))
                    isSelect = true;
                else
                    isSelect = value;
                OnPropertyChanged(nameof(IsSelect));
            }
        }
        /// <summary>
        /// Features des QUADANOR
        /// <para/> Feature [0-7]   Index 0 gibt an wieviele 32 Bits im gesamten Array sind.
        /// <para/> Also: länge darf maximal  64 Bytes (16 x 16 Bit) sein
        /// </summary>
        public uint[] Features
        {
            // Index 0 gives how many 32-bit words the array holds. The whole array may be at most
            // 64 bytes long.
            get { return features; }
            set
            {
                // Equal arrays are skipped, so FeaturesInfo is only rebuilt on a real change. The
                // summary text is rebuilt before the Features notice is raised, so listeners
                // already see a FeaturesInfo that matches.
                if (ArrayUtility.Equals(features, value))
                    return;

                features = value;
                FeaturesInfo = GetFeaturesInfo(this);
                OnPropertyChanged(nameof(Features));
            }
        }

        public string FeaturesInfo
        {
            get
            {
                return featuresInfo;
            }
            private set
            {
                if (StringUtility.Equals(featuresInfo, value))
                    return;

                featuresInfo = value;
                OnPropertyChanged(nameof(FeaturesInfo));
            }
        }

        public bool IsAnimateItemBorder
        {
            get
            {
                return isAnimateItemBorder;
            }

            set
            {
                if (isAnimateItemBorder != value)
                {
                    isAnimateItemBorder = value;
                    OnPropertyChanged(nameof(IsAnimateItemBorder));
                }
            }
        }

        public bool ShowGviName
        {
            get
            {
                return (TypeIDIntern == ElementGroupType.GlobalView ||
                    TypeIDIntern == ElementGroupType.GviSupport ||
                    TypeIDIntern == ElementGroupType.Table_Compare);
            }
        }
        public bool ShowGviDevAdr
        {
            get
            {
                // The ternary binds more loosely than ||, so ShowAddresses is returned for the
                // three listed types and false for every other type.
                return (TypeIDIntern == ElementGroupType.GlobalView ||
                    TypeIDIntern == ElementGroupType.GviSupport ||
                    TypeIDIntern == ElementGroupType.Table_Compare ? ShowAddresses : false);
            }
        }
        public bool ShowGviLampentest
        {
            get { return TypeIDIntern == ElementGroupType.LampenConfigDevice; }
        }

        /// <summary>
        /// Ist eine EC-FBF am Device angeschlossen
        /// </summary>
        public bool IsFBFConnected
        {
            get { return isFBFConnected; }
        }
        /// <summary>
        /// Ist eine EC-FSB am Device angeschlossen
        /// </summary>
        public bool IsFSBConnected
        {
            get { return isFSBConnected; }
        }
        /// <summary>
        /// Ist eine EC-FBA am Device angeschlossen
        /// </summary>
        public bool IsFBAConnected
        {
            get { return isFBAConnected; }
        }
        /// <summary>
        /// Ist eine IMTPROC Interface am Device angeschlossen
        /// </summary>
        public bool IsIMTPROCInterfaceConnected
        {
            get { return isIMTPROCInterfaceConnected; }
            set
            {
                if (isIMTPROCInterfaceConnected != value)
                {
                    isIMTPROCInterfaceConnected = value;
                    OnPropertyChanged(nameof(IsIMTPROCInterfaceConnected));
                }
            }
        }
        /// <summary>
        /// Gibt an das die Kommunikation mit dem QUADANOR gestört ist
        /// </summary>
        public bool IsQuadanorLinkOK
        {
            get
            {
                return isQuadanorLinkOK;
            }

            set
            {
                if (isQuadanorLinkOK != value)
                {
                    isQuadanorLinkOK = value;
                    OnPropertyChanged(nameof(IsQuadanorLinkOK));
                }
            }
        }
        public bool IsExtProtLinkOK
        {
            get
            {
                return isExtProtLinkOK;
            }

            set
            {
                if (isExtProtLinkOK != value)
                {
                    isExtProtLinkOK = value;
                    OnPropertyChanged(nameof(IsExtProtLinkOK));
                }
            }
        }
        /// <summary>
        /// Sind Ausgänge OM1 OM2 oder WELVIREL am QUADANOR belegt
        /// </summary>
        public bool IsQUADANORConnected
        {
            get
            {
                return isQUADANORConnected;
            }

            set
            {
                if (isQUADANORConnected != value)
                {
                    isQUADANORConnected = value;
                    OnPropertyChanged(nameof(IsQUADANORConnected));
                }
            }
        }
        public bool IsKnotenConnected
        {
            get
            {
                return isKnotenConnected;
            }

            set
            {
                if (isKnotenConnected != value)
                {
                    isKnotenConnected = value;
                    OnPropertyChanged(nameof(IsKnotenConnected));
                }
            }
        }
        public bool IsWartungsboxConnected
        {
            get
            {
                return isWartungsboxConnected;
            }

            set
            {
                if (isWartungsboxConnected != value)
                {
                    isWartungsboxConnected = value;
                    OnPropertyChanged(nameof(IsWartungsboxConnected));
                }
            }
        }
        public bool IsRemoteServerConnected
        {
            get
            {
                return isRemoteServerConnected;
            }

            set
            {
                if (isRemoteServerConnected != value)
                {
                    isRemoteServerConnected = value;
                    OnPropertyChanged(nameof(IsRemoteServerConnected));
                }
            }
        }
        public bool IsSEPConnected
        {
            get
            {
                return isSEPConnected;
            }

            set
            {
                if (isSEPConnected != value)
                {
                    isSEPConnected = value;
                    OnPropertyChanged(nameof(IsSEPConnected));
                }
            }
        }
        /// <summary>
        /// Type des M-Moduls welches im QUADANOR steckt
        /// </summary>
        public ExtProtEnum ModTyp
        {
            get { return modTyp; }
            set
            {
                if (modTyp != value)
                {
                    modTyp = value;
                    OnPropertyChanged(nameof(ModTyp));
                }
            }
        }
        public object EspaKonfigData
        {
            get { return espaKonfigData; }
            set
            {
                // The comparison is by reference, because the property is typed object. Equal
                // content held in a new instance still raises a notice.
                if (espaKonfigData != value)
                {
                    espaKonfigData = value;
                    OnPropertyChanged(nameof(EspaKonfigData));
                }
            }
        }


        /// <summary>
        /// Gibt die Guid vom FIXBusSW. oder die Verbindung vom FBF,FBA oder FSB an
        /// </summary>
        public Guid FBF_FBA_FSB_Guid
        {
            get { return fBF_fBA_fSB_Guid; }
            set
            {
                // Guid is a value type, so == compares the value. An equal Guid raises no notice.
                if (fBF_fBA_fSB_Guid == value)
                    return;

                fBF_fBA_fSB_Guid = value;
                OnPropertyChanged(nameof(FBF_FBA_FSB_Guid));
            }
        }
        /// <summary>
        /// Gibt die Guid vom IMTPROCInterface an
        /// </summary>
        public Guid IMTPROCInterface_Guid
        {
            get { return iMTPROCInterface_Guid; }
            set
            {
                if (iMTPROCInterface_Guid == value)
                    return;

                iMTPROCInterface_Guid = value;
                OnPropertyChanged(nameof(IMTPROCInterface_Guid));
            }
        }
        /// <summary>
        /// Gibt die Guid vom M-Modul im QUADANOR an
        /// </summary>
        public Guid ModTyp_Guid
        {
            get { return modTyp_Guid; }
            set
            {
                if (modTyp_Guid == value)
                    return;

                modTyp_Guid = value;
                OnPropertyChanged(nameof(ModTyp_Guid));
            }
        }
        /// <summary>
        /// Gibt die Guid vom QUADANOR an
        /// </summary>
        public Guid QUADANOR_Guid
        {
            get { return quadaNor_Guid; }
            set
            {
                if (quadaNor_Guid == value)
                    return;

                quadaNor_Guid = value;
                OnPropertyChanged(nameof(QUADANOR_Guid));
            }
        }
        /// <summary>
        /// Gibt die Guid vom SEP an
        /// </summary>
        public Guid SEP_Guid
        {
            get { return sEP_Guid; }
            set
            {
                if (sEP_Guid == value)
                    return;

                sEP_Guid = value;
                OnPropertyChanged(nameof(SEP_Guid));
            }
        }

        public ImageSource ItemImage
        {
            // The image is built anew on every read. Setters that change how the tile looks raise
            // ItemImage instead of their own name, so bindings read it again.
            get { return ReplacePicture(this); }
        }

        /// <summary>
        /// Protokoll des im QUADANOR gesteckten M-Moduls
        /// FIX = FBR; CAN = CAN-SmartGate; S67 = Profibus; S84 = RPT
        /// </summary>
        public string QuadanorProtokoll
        {
            get
            {
                return quadanorProtokoll;
            }
            set
            {
                if (StringUtility.Equals(quadanorProtokoll, value))
                    return;

                // The protocol is stored before the maker lookup, so SetHersteller can read the
                // new value.
                quadanorProtokoll = value;

                // Den Hersteller des M-Moduls / Interface bestimmen
                FixHeaderClass kdf;
                // The maker of the M-module or interface is worked out again each time the
                // protocol changes, but only when KDF content can be read. SetHersteller gets a
                // deep copy, so the stored KDF is not the object handed over.
                if (TryGetKDFContent(out kdf))
                    SetHersteller(FunctionLibrary.DeepClone(kdf));

                OnPropertyChanged(nameof(QuadanorProtokoll));
            }
        }


        public string Hersteller
        {
            get
            {
                return hersteller;
            }
        }
        /// <summary>
        /// Legt das KDF Update fest auf: Aus (Nur die Parameterdateien werden ergänzt)
        /// <para>DirectKDFTransfer  = false</para>
        /// <para>IsKDF_UpdateAllowed = false</para>
        /// </summary>
        public void UpdateKDF_Default()
        {
            // The KDF update defaults to off. Only the parameter files are added to, which means
            // DirectKDFTransfer and IsKDF_UpdateAllowed are both false.
            SetKDFUpdateDefault();
        }
        public WELVIRELRootExt WELVIRELExt
        {
            get { return welviRelExt; }
            set
            {
                if (welviRelExt == value)
                    return;

                welviRelExt = value;
                OnPropertyChanged(nameof(WELVIRELExt));
            }
        }
        /// <summary>
        /// The part that is serialized when GlobalViewItem is
        /// serialized. The part that contains configuration
        /// and runtime environment customizations for the GlobalViewItem.
        /// </summary>
        public FixHeaderClass KDFContent
        {
            get { return kdfContent; }
            // Setting a new KDF sets several things off in order. The IO-module wiring, the serial
            // number, the Info refresh and the start hash all read the new kdfContent, so the
            // field is assigned before any of them run. Setting the same reference again returns
            // at once and repeats none of these steps.
            set
            {
                // The comparison is by reference, so assigning a modified copy of the same KDF
                // runs the whole chain below again.
                if (kdfContent == value)
                    return;

                kdfContent = value;

                // Wenn der Typ eine KDF-Parameter-Datei ist (Also ein *.prm)
                // dann wird einfach nur der globalviewitem und KDFContent hinzugefügt
                if (TypeIDIntern == ElementGroupType.KDF_Parameters)
                {
                    // Parameter files (*.prm) only hand this item and the KDF to the module
                    // config. The IO-module tables below are built only for
                    // ElementGroupType.IO_Module.
                    IO_ModulesConfig1.m_globalviewitem = this;
                    IO_ModulesConfig1.FixHeader = kdfContent;
                }

#if KDF_SERIAL_MODEL // another program's KDF holds the serial number; this program's KDF records hold none (the serial number is read from the device)
                // Serialnumber ermitteln
                SerialNumber = SerialNumberHelper.GetSerialNumberAsStringFromKDF(kdfContent);

#endif
                // Da eine KDF vorhanden ist muss WELVIRELExt 
                // an dieser stelle einmal sicher eine Referenz haben
                // bzw sie auf null gesetzt sein.
                WELVIRELExt = new WELVIRELRootExt(kdfContent);
                WELVIRELExt.PropertyChanged += WELVIRELExt_PropertyChanged;

                // wenn der Typ IO-Module ist 
                if (TypeIDIntern == ElementGroupType.IO_Module)
                {
                    
                    // WELVIRELExt is passed on before the logic table rows are rebuilt, so the rows
                    // see the extension that belongs to this KDF.
#if IO_CONTROLS_MODEL // the calendar, generated controls and external-protocol update of another program's IO-module view
                    IO_ModulesConfig1.WELVIRELExt = WELVIRELExt;
                    
                    IO_ModulesConfig1.CreateInputAndOutputLogigTableRows();

                    IO_ModulesConfig1.UpdateExtProtocol();

                    // The calendar is set up before CreateControls, so the created controls can
                    // use it. InitializeCreatedControls then places the controls that were just
                    // generated.
                    logicTableControl.InitializeCalendar();
                    logicTableControl.CreateControls();

                    // die generierten UIElement Controls und deren Positionierung im Fenster erzeugen
                    InitializeCreatedControls();
#else
                    IO_ModulesConfig1.SetWelvirelExt(WELVIRELExt);
                    
                    IO_ModulesConfig1.RefreshElements(null);
#endif
                }

                Info.SetGlobalViewItem(this);

                // The hash is taken from the freshly set content. It is the reference used later,
                // when the KDF is saved back, to tell whether the content has changed.
                CreateStartKDF_MD5Hash(kdfContent);

                OnPropertyChanged(nameof(KDFContent));
                OnPropertyChanged(nameof(featuresInfo));
                // The tile image depends on the type, the state and the KDF, so it is announced
                // after all of the above is done.
                OnPropertyChanged(nameof(ItemImage));


            }
        }
        /// <summary>
        /// Enthält verschiedene Informationen über GVI in Form von Strings 
        /// <para>(z.B. Seriennummer, Hersteller, SIO_Typ)</para>
        /// </summary>
        public GlobalViewItem_Info Info { get; set; }
        /// <summary>
        /// Wird benutzt beim setzten der KDF wenn die KDF gegenüber einem "alten" KDF-Stand
        /// geändert wird bekomme GVI in den Zustand:
        /// UpdateRequired
        /// </summary>
        public byte[] ShadowKDFContent
        {
            get { return shadowKDFContent; }
            set
            {
                // The arrays are compared by reference. A new array with the same bytes still
                // counts as a change and redraws the tile.
                if (shadowKDFContent == value)
                    return;

                shadowKDFContent = value;
                OnPropertyChanged(nameof(ItemImage));
            }
        }
        /// <summary>
        /// Original KDF-Content, bevor neue KDF geladen worden ist
        /// </summary>
        public FixHeaderClass InitialKDFContent { get; set; }

        /// <summary>
        /// Zustand, der Globalviewitem
        /// </summary>
        public States State
        {
            get { return _state; }
            set
            {
                // A change of state only redraws the image. No State notice is raised.
                if (value == _state)
                    return;

                _state = value;
                OnPropertyChanged(nameof(ItemImage));
            }
        }

        public ObservableCollection<InfoItem> InformationItemList
        {
            get { return informationItemList; }
            set
            {
                if (informationItemList == value)
                    return;

                informationItemList = value;
                OnPropertyChanged(nameof(InformationItemList));
            }
        }
        /// <summary>
        /// Interne Type Id
        /// für das benutzen in als Bildkennung, und eigentlich auch für die Bestimmung des GVI-System_subgruppe Typs
        /// </summary>
        public ElementGroupType TypeIDIntern
        {
            get { return _typeIDIntern; }
            set
            {
                // The type decides the picture and several derived flags (ShowGviName,
                // ShowContextMenu, IsIndikatorShow). Only ItemImage is announced here, so bindings
                // to those flags do not refresh when the type changes.
                if (value != _typeIDIntern)
                {
                    _typeIDIntern = value;
                    OnPropertyChanged(nameof(ItemImage));
                }
            }
        }

        /// <summary>
        /// The device's language as set in the program (DeviceLanguage); the KDF keeps it in the
        /// general parameters.
        /// </summary>
        public SYLELIA.System4000.LanguageCodeEnum DeviceStandardLanguage { get; set; }
    }
}
