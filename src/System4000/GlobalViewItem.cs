namespace System4000
{
	using SOLRETEC;
	using SYLELIA.System4000;
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Globalization;
	using System.Runtime.CompilerServices;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Media;

	[Serializable]
	[TemplatePart(Name = "Drag", Type = typeof(ResizeThumb))]
	[TemplatePart(Name = "Resize", Type = typeof(Control))]
	[TemplatePart(Name = "Content", Type = typeof(ContentPresenter))]
	[TemplatePart(Name = "LinkerDecorator", Type = typeof(Control))]
	public partial class GlobalViewItem : ContentControl, ISelect, IGroup, INotifyPropertyChanged
	{
		public GlobalViewItem(Guid id)
		{
			// Both strings start empty rather than null, so readers can use them without a null
			// check.
			serialNumber = string.Empty;
			// Starts at -1, which lies outside the range of any zero-based index.
			indikatorIndex = -1;
			// All three opacity values start fully opaque at 1.0.
			globalViewItemOpacityAct = 1.0;
			globalViewItemOpacityAnalyse = 1.0;
			globalViewItemOpacityCableLengt = 1.0;
			featuresInfo = System.String.Empty;
			isQuadanorLinkOK = false;
			isExtProtLinkOK = false;
			modTyp = ExtProtEnum.ExtProtEnum_MaxValue;
			// Starts as "-" rather than an empty string.
			quadanorProtokoll = "-";
			_state = States.GREEN;
			// The CollectionChanged subscription further down casts informationItemList, so this
			// field must hold an ObservableCollection before that line runs.
			informationItemList = new ObservableCollection<InfoItem>();
			linkerList = new Collection<Linker>();
			rectangleColor = GlobalView.c_BOARDERCOLOR_OF_NORMAL_GVI;
			rectangleStrokeThickness = 1;
			sysTextLanguage = LanguageCodeEnum.LANG_DE;
			// The constant is parsed with the invariant culture, but ToString() without a provider
			// formats with the current culture. Under a German culture, for example, "12.5" is
			// stored as "12,5". Any code that parses this field back must use the same culture.
			double CableLengtVoltage_Start = System.Double.Parse(GlobalView.c_CableLengtVoltage_Start, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
			cableLengtVoltage_Start = CableLengtVoltage_Start.ToString();
			// The voltage and current readings stay empty strings until values are assigned. Only
			// the start voltage gets a value at construction.
			cableLengtVoltage_UB1_QUIESCENT = "";
			cableLengtVoltage_UB1_FIRE = "";
			cableLengtVoltage_UB1_LAMPTEST = "";
			cableLengtVoltage_UB2_QUIESCENT = "";
			cableLengtVoltage_UB2_FIRE = "";
			cableLengtVoltage_UB2_LAMPTEST = "";
			isIsoModulConnected = false;
			isSelfSupplied = false;
			cableLengtCurrent_UB1_QUIESCENT = "";
			cableLengtCurrent_UB1_FIRE = "";
			cableLengtCurrent_UB1_LAMPTEST = "";
			cableLengtCurrent_UB2_QUIESCENT = "";
			cableLengtCurrent_UB2_FIRE = "";
			cableLengtCurrent_UB2_LAMPTEST = "";
			modbusAdapterList = new ObservableCollection<AdapterModbus>();

			// The id is readonly and is set only here, so an item's identity can never change
			// after construction.
			this.id = id;

			// Handlers are attached once, in the constructor. An item that is unloaded and loaded
			// again keeps the same subscriptions and does not add duplicates.
			this.Loaded += new RoutedEventHandler(DesignerItem_Loaded);
			this.Unloaded += new RoutedEventHandler(DesignerItem_Unloaded);

			this.KeyDown += new KeyEventHandler(GlobalViewItem_KeyDown);
			this.ContextMenuOpening += new ContextMenuEventHandler(GlobalViewItem_ContextMenuOpening);
			((ObservableCollection<InfoItem>)this.informationItemList).CollectionChanged += InformationItemList_CollectionChanged;

			// These collections are created here, so they are non-null after construction unless
			// they are replaced later.
			this.ConfigUpdateElement = new ObservableCollection<ConfigElementClass>();
			this.WELVIREL4000ConnectEntryList = new List<Controls.ConnectEntry>();
			this.Info = new GlobalViewItem_Info();
		}

		/// <summary>
		/// Every item made through this constructor gets a fresh Guid. Use the Guid overload to
		/// recreate an item with a known identity.
		/// </summary>
		public GlobalViewItem() : this(Guid.NewGuid())
		{
		}

		#region LaufzeitProps

		/// <summary>
		/// This type list holds the same eight types as IsElementType_CanHaveQUADANOR_All,
		/// IsElementType_CanHaveQUADANOR_NoDual and IsElementType_CanHaveQUADANOR_Dual. Adding a type to one
		/// list without the others makes the rules disagree.
		/// </summary>
		public bool IsElementType_CanHaveKDF
		{
			get
			{
				if (this.IsSlotLayoutElement)
					return true;

				GlobalViewItem.ElementType elementType = this.TypeIDExtern;
				return elementType == ElementType.TBF || elementType == ElementType.TFP ||
					   elementType == ElementType.TFU || elementType == ElementType.TFK ||
					   elementType == ElementType.TMR || elementType == ElementType.TEB ||
					   elementType == ElementType.TOM || elementType == ElementType.TSIM;
			}
		}

		public bool IsElementType_CanHaveQUADANOR_All
		{
			get
			{
				if (this.IsSlotLayoutElement)
					return true;

				GlobalViewItem.ElementType elementType = this.TypeIDExtern;
				return elementType == ElementType.TBF || elementType == ElementType.TFK ||
					   elementType == ElementType.TFP || elementType == ElementType.TFU ||
					   elementType == ElementType.TOM || elementType == ElementType.TMR ||
					   elementType == ElementType.TEB || elementType == ElementType.TSIM;
			}
		}

		/// <summary>
		/// Unlike IsElementType_CanHaveQUADANOR_All and IsElementType_CanHaveQUADANOR_NoDual, this check has
		/// no IsSlotLayoutElement shortcut. A slot layout element only passes if its TypeIDExtern
		/// is in the list.
		/// </summary>
		public bool IsElementType_CanHaveQUADANOR_Dual
		{
			get
			{
				GlobalViewItem.ElementType elementType = this.TypeIDExtern;
				return elementType == ElementType.TBF || elementType == ElementType.TFK ||
					   elementType == ElementType.TFP || elementType == ElementType.TFU ||
					   elementType == ElementType.TMR || elementType == ElementType.TEB ||
					   elementType == ElementType.TSIM || elementType == ElementType.TOM;
			}
		}

		public bool IsElementType_CanHaveQUADANOR_NoDual
		{
			get
			{
				if (this.IsSlotLayoutElement)
					return true;

				GlobalViewItem.ElementType elementType = this.TypeIDExtern;
				return elementType == ElementType.TOM || elementType == ElementType.TFK ||
					   elementType == ElementType.TFP || elementType == ElementType.TFU ||
					   elementType == ElementType.TBF || elementType == ElementType.TMR ||
					   elementType == ElementType.TEB || elementType == ElementType.TSIM;
			}
		}

		/// <summary>
		/// Only slot layout elements and MIMIC qualify, and MIMIC is in none of the other QUADANOR
		/// lists.
		/// </summary>
		public bool IsElementType_CanHaveRedQUADANOR
		{
			get
			{
				return this.IsSlotLayoutElement || this.TypeIDExtern == ElementType.MIMIC;
			}
		}

		/// <summary>
		/// TOM, TSIM and TEB are a subset of the types accepted by IsElementType_CanHaveQUADANOR_Dual,
		/// so an item can pass both checks.
		/// </summary>
		public bool IsElementType_NoSio_NoDual
		{
			get
			{
				GlobalViewItem.ElementType elementType = this.TypeIDExtern;
				return elementType == ElementType.TOM || elementType == ElementType.TSIM ||
					   elementType == ElementType.TEB;
			}
		}

		/// <summary>
		/// Returns true for the external protocol transducer and adapter types and for
		/// IMTPROCInterface. Every other type returns false.
		/// </summary>
		private static bool IsSpecialElementType(GlobalViewItem.ElementType elementType)
		{
			return elementType == ElementType.ExtProtTransducerBA_RP || elementType == ElementType.ExtProtBACS_RP1Adapter ||
				   elementType == ElementType.ExtProtRS232_Printer || elementType == ElementType.ExtProtBACS_DeviceInterface ||
				   elementType == ElementType.ExtProtTransducerBSK_Low || elementType == ElementType.ExtProtTransducerBSK_High ||
				   elementType == ElementType.ExtProtTransducerBCA || elementType == ElementType.ExtProtTransducerIO1_6Bit ||
				   elementType == ElementType.ExtProtTransducerBMK || elementType == ElementType.ExtProtProtocolAdapter_ESPA ||
				   elementType == ElementType.ExtProtProcessInterface || elementType == ElementType.ExtProtModbusRTU ||
				   elementType == ElementType.ExtProtProtocolAdapter_MODBUS || elementType == ElementType.ExtProtProtocolAdapter_Siemens_S7 ||
				   elementType == ElementType.IMTPROC_INTERFACE;
		}

		#endregion

		#region LaufzeitData

		private List<Controls.ConnectEntry> m_WELVIREL4000ConnectEntryList;

		#region ConfigurationUpdate
		private bool showConfigUpdateElements;
		private ConfigElementClass selectedConfigUpdateElement;
		#endregion

		#region ZentraleInformationen
		private readonly Guid id;
		private string serialNumber;
		private byte linkSioNr;
		private string startKDF_MD5Hash;

		private Point location;
		private bool isUSBImageShow;

		private int indikatorIndex;
		private LEDTestState isLEDTesting;
		private bool isWartungsmode;

		private bool isLEDTestImageShow;

		private bool isDeviceMaster;
		private bool isSelect;

		private double globalViewItemOpacityAct;
		private double globalViewItemOpacityAnalyse;
		private double globalViewItemOpacityCableLengt;

		private uint[] features;
		private string featuresInfo;
		private bool isAnimateItemBorder;

		private bool isFBFConnected;
		private bool isFSBConnected;
		private bool isFBAConnected;
		private bool isIMTPROCInterfaceConnected;
		private bool isQuadanorLinkOK;
		private bool isExtProtLinkOK;
		private bool isQUADANORConnected;
		private bool isKnotenConnected;
		private bool isWartungsboxConnected;
		private bool isRemoteServerConnected;
		private bool isSEPConnected;
		private ExtProtEnum modTyp;
		private object espaKonfigData;

		private Guid fBF_fBA_fSB_Guid;
		private Guid iMTPROCInterface_Guid;
		private Guid modTyp_Guid;
		private Guid quadaNor_Guid;
		private Guid sEP_Guid;
		private string quadanorProtokoll;
		private string hersteller;

		private WELVIRELRootExt welviRelExt;

		private FixHeaderClass kdfContent;
		private byte[] shadowKDFContent;

		private States _state;

		#endregion

		#region ZentraleGeräteInformationen
		private ObservableCollection<InfoItem> informationItemList;

		GlobalViewItem.ElementGroupType _typeIDIntern;
		GlobalViewItem.ElementType _typeIDExtern;
		#endregion

		#region AnalyseGeräteInformationen
		private string _detailViewTyp;
		private string devName;
		private string devAdr;
		private string devAdrShow;
		private bool isDeviceInfoSet;

		private SOLRETEC_Pointerlist deviceInfo;
		private GlobalViewHelpClass.T_AppSpecific deviceInfoSpecific;

		private AnalyseTopologieWindow.DualAlveTroe_t dualAlveTroe;
		private double[] voltage;

		private Collection<Linker> linkerList;
		private Brush rectangleColor;
		private double rectangleStrokeThickness;

		// EventMemory
		private List<EventMemoryWindow.Event_tClass> eventMemory;

		private LanguageCodeEnum sysTextLanguage;
		#endregion

		#region ControllerAnalyse

		private KnotenTypEnum knotenTyp;
		private KnotenTypEnum knotenTypConnected;
		private Controls.LogicTable logicTableControl;

		private byte welvirelDevAdr;
		private byte procDevAdr;
		#endregion

		#region ZentralPeripherieInformationen
		private bool selfPowered;
		private bool isNewFirmwareExisting;
		#endregion

		#region ElementPasswordSecureProps
		private bool isPasswordOk;
		#endregion

		#region ArbeitsplanungKabelLänge

		private bool isShowCableLengt;
		private bool isShowCableLengtVoltage;
		private bool isShowCableLength_Iso_Self;

		private string cableLengtVoltage_Start;
		private string cableLengtVoltage_UB1_QUIESCENT;
		private string cableLengtVoltage_UB1_FIRE;
		private string cableLengtVoltage_UB1_LAMPTEST;
		private string cableLengtVoltage_UB2_QUIESCENT;
		private string cableLengtVoltage_UB2_FIRE;
		private string cableLengtVoltage_UB2_LAMPTEST;
		private bool isIsoModulConnected;
		private bool isSelfSupplied;

		private string cableLengtCurrent_UB1_QUIESCENT;
		private string cableLengtCurrent_UB1_FIRE;
		private string cableLengtCurrent_UB1_LAMPTEST;
		private string cableLengtCurrent_UB2_QUIESCENT;
		private string cableLengtCurrent_UB2_FIRE;
		private string cableLengtCurrent_UB2_LAMPTEST;

		#endregion

		#region CompressedProps
		private bool compressed_Read;
		private bool compressed_Write;
		#endregion

		private ObservableCollection<AdapterModbus> modbusAdapterList;
		#endregion LaufzeitData


		#region KnotenSelektion

		/// <summary>
		/// The registered name "Equaldualconfig" differs in case from the field name. XAML bindings
		/// and property lookups must use the registered spelling.
		/// </summary>
		public static readonly System.Windows.DependencyProperty EqualDualConfigProperty = DependencyProperty.Register("Equaldualconfig", typeof(bool), typeof(GlobalViewItem));

		public static readonly System.Windows.DependencyProperty GroupIDProperty = DependencyProperty.Register("GroupID", typeof(Guid), typeof(GlobalViewItem));

		public static readonly System.Windows.DependencyProperty LinkerDecoratorTemplate = DependencyProperty.Register("LinkerDecoratorTemplate", typeof(ControlTemplate), typeof(GlobalViewItem));

		public static readonly System.Windows.DependencyProperty IsGroupProperty = DependencyProperty.Register("IsGroup", typeof(bool), typeof(GlobalViewItem));

		/// <summary>
		/// IsLock, IsDragLinkOver and IsResizable state false as an explicit default. The other
		/// properties registered here fall back to the default of their type.
		/// </summary>
		public static readonly System.Windows.DependencyProperty IsLockProperty = DependencyProperty.Register("IsLock", typeof(bool), typeof(GlobalViewItem), new FrameworkPropertyMetadata((bool)false));

		public static readonly System.Windows.DependencyProperty DragThumbTemplateProperty = DependencyProperty.Register("DragThumbTemplate", typeof(ControlTemplate), typeof(GlobalViewItem));

		public static readonly System.Windows.DependencyProperty IsDragLinkOverProperty = DependencyProperty.Register("IsDragLinkOver", typeof(bool), typeof(GlobalViewItem), new FrameworkPropertyMetadata((bool)false));

		public static readonly System.Windows.DependencyProperty IsResizableProperty = DependencyProperty.Register("IsResizable", typeof(bool), typeof(GlobalViewItem), new FrameworkPropertyMetadata((bool)false));

		#endregion // Knotenselektion

		#region Events
		private PropertyChangedEventHandler propertyChangedHandler;

		/// <summary>
		/// This field is static, so a handler added here is shared by every GlobalViewItem. It
		/// stays referenced for the life of the process unless it is removed.
		/// </summary>
		private static EventHandler selectItemInDetailViewHandlers;
		#endregion

		#region Members reached under other names

		/// <summary>
		/// Slot panels take every KDF and QUADANOR table, whatever their other type rules say.
		/// </summary>
		public bool IsSlotLayoutElement => TypeIDExtern == ElementType.SLOTPANEL32;

		public bool IsElementType_NAK2000 => TypeIDExtern == ElementType.Device_NAK2000;

		public bool IsElementType_NSK2000 => TypeIDExtern == ElementType.Device_NSK2000;

		public bool IsElementType_SHP2000 => TypeIDExtern == ElementType.Device_SHP2000;

		public static bool IsElementType_IRAS_Function(ElementType _type) => _type == ElementType.IRAS;

		/// <summary>
		/// Selection state under the name the KDF window reads.
		/// </summary>
		public bool IsSelected
		{
			get { return IsSelect; }
			set { IsSelect = value; }
		}

		/// <summary>
		/// The item's KDF under the names the text and dual configuration code read.
		/// </summary>
		public FixHeaderClass QUAVIDEXAllTextInput
		{
			get { return KDFContent; }
			set { KDFContent = value; }
		}

		public FixHeaderClass SYLELIASystemType
		{
			get { return KDFContent; }
			set { KDFContent = value; }
		}

		/// <summary>
		/// The serialized KDF bytes of the item (the shadow copy sent to or read from the device).
		/// </summary>
		public byte[] KdfData
		{
			get { return ShadowKDFContent; }
			set { ShadowKDFContent = value; }
		}

		/// <summary>
		/// The configuration data of the external protocol module (ESPA, SMS, SEP, ...).
		/// </summary>
		public object AppModData
		{
			get { return EspaKonfigData; }
			set { EspaKonfigData = value; }
		}

		/// <summary>
		/// The device address of the item.
		/// </summary>
		public byte Adresse => DevAdr;

		public byte getFirstAdress()
		{
			return DevAdr;
		}

		/// <summary>
		/// The element named _name in the control template of _item, or null when the item or its
		/// template does not hold one.
		/// </summary>
		public static Control FindUI_ElementChild(GlobalViewItem _item, string _name, FrameworkElement _templatedParent)
		{
			if (_item == null || _item.Template == null)
				return null;
			_item.ApplyTemplate();
			return _item.Template.FindName(_name, _templatedParent ?? _item) as Control;
		}

		#endregion
		#region Helpers of the property setters

		/// <summary>
		/// Measurement mask of the item: which of the cable-length supplies and states it is
		/// measured in.
		/// </summary>
		public ConfigElement IsMeasurementMask { get; set; }

		public enum ConfigElement : int
		{
			NONE = 0,
			LAMPTEST,
			LAMPTESTandUB1,
			UB1,
			UB1andQUIESCENT,
			UB1andFIRE,
			UB2,
			UB2andFIRE,
			UB2andQUIESCENT,
			UB2andQUIESCENTandFIRE,
			ALL
		}

		/// <summary>
		/// The configuration elements collected for the item (ConfigUpdateElement).
		/// </summary>
		public ObservableCollection<ConfigElementClass> ConfigElements => ConfigUpdateElement;

		/// <summary>
		/// Whether a tile of the global view shows its device address.
		/// </summary>
		public bool ShowAddresses { get; set; } = true;

		private static GlobalView GlobalViewGrid => GlobalView.GetInstance();

		private void GlobalViewItem_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete on a selected tile runs the view's delete command, as the menu does.
			if (e.Key == Key.Delete && IsSelect && ApplicationCommands.Delete.CanExecute(null, this))
			{
				ApplicationCommands.Delete.Execute(null, this);
				e.Handled = true;
			}
		}

		private void ContentName()
		{
			OnPropertyChanged(nameof(IsGroup));
			OnPropertyChanged(nameof(ItemImage));
		}

		private static ImageSource ReplacePicture(GlobalViewItem _item)
		{
			// The tile pictures lie beside the program as Images/GVI_<element type>.png.
			string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "GVI_" + _item.TypeIDExtern + ".png");
			if (!System.IO.File.Exists(path))
				return null;
			System.Windows.Media.Imaging.BitmapImage bitmapImage = new System.Windows.Media.Imaging.BitmapImage();
			bitmapImage.BeginInit();
			bitmapImage.UriSource = new Uri(path);
			bitmapImage.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
			bitmapImage.EndInit();
			return bitmapImage;
		}

		private void ReplacePicture_Indikator()
		{
			OnPropertyChanged(nameof(IsIndikatorShow));
		}

		/// <summary>
		/// Text of the feature words: index 0 holds the number of words, word i + 1 the value of
		/// FEATURES_ENUM i.
		/// </summary>
		private static string GetFeaturesInfo(GlobalViewItem _item)
		{
			uint[] features = _item.features;
			if (features == null || features.Length < 2)
				return string.Empty;
			List<string> parts = new List<string>();
			int count = (int)Math.Min(features[0], (uint)(features.Length - 1));
			for (int i = 0; i < count; i++)
			{
				int value = (int)features[i + 1];
				switch ((FEATURES_ENUM)i)
				{
					case FEATURES_ENUM.FEATURE_IDX_VARIANTE:
						parts.Add(((VARIANTE_ENUM)value).ToString());
						break;
					case FEATURES_ENUM.FEATURE_IDX_EXTPROT:
						parts.Add(((EXTPROT_ENUM)value).ToString());
						break;
					case FEATURES_ENUM.FEATURE_IDX_DUAL:
						parts.Add(((DUAL_ENUM)value).ToString());
						break;
					default:
						parts.Add(value.ToString("X8"));
						break;
				}
			}
			return string.Join("; ", parts);
		}

		private bool TryGetKDFContent(out FixHeaderClass _kdf)
		{
			_kdf = kdfContent;
			return _kdf != null;
		}

		/// <summary>
		/// The maker is the manufacturer whose protocol list holds the protocol of the M-module.
		/// </summary>
		private void SetHersteller(FixHeaderClass _kdf)
		{
			string name = string.Empty;
			foreach (KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry in GlobalViewHelpClass.GetHerstellerList())
			{
				if (entry.Value != null && entry.Value.Exists(p => p != null && p.ToString() == quadanorProtokoll))
				{
					name = entry.Key.ModelName;
					break;
				}
			}
			if (hersteller == name)
				return;
			hersteller = name;
			OnPropertyChanged(nameof(Hersteller));
		}

		private void SetKDFUpdateDefault()
		{
			IsDirectKDFTransfer = false;
		}

		/// <summary>
		/// MD5 of the KDF as written to the device (little-endian), in hex.
		/// </summary>
		private void CreateStartKDF_MD5Hash(FixHeaderClass _kdf)
		{
			if (_kdf == null)
			{
				StartKDF_MD5Hash = string.Empty;
				return;
			}
			byte[] data = Singletons.Settings2.GetInstance().Serialize(_kdf, SYLELIA.EndianBitConverter.Little);
			using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
			{
				StartKDF_MD5Hash = BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "");
			}
		}

		/// <summary>
		/// The items of the global view that is shown.
		/// </summary>
		private static class DataTag
		{
			public static UIElementCollection CurrentGlobalView => GlobalView.GetInstance()?.Children;
		}

		public bool IsMasterRow => IsDeviceMaster;

		/// <summary>
		/// Clears the error flags of the item.
		/// </summary>
		public void ClearErrors()
		{
			UB_Error = false;
			Conflict_Error = false;
			FBF_Error = false;
			FBAComm_Error = false;
			VarNetz_Error = false;
		}

		/// <summary>
		/// Stores the measured voltages (main supply, UB1, UB2) of _item.
		/// </summary>
		private static void CalculatedBox_IsMouseLeftButtonDown(GlobalViewItem _item, double[] _ub)
		{
			_item.Voltage = _ub;
		}

		/// <summary>
		/// Language folder of the help files (two-letter code of the UI language).
		/// </summary>
		private static string language => System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpperInvariant();

		/// <summary>
		/// The newest information entry of the item.
		/// </summary>
		public InfoItem infoItem => InformationItemList.Count > 0 ? InformationItemList[InformationItemList.Count - 1] : null;

		private void WELVIRELExt_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnPropertyChanged(nameof(WELVIRELExt));
		}

		#endregion

		/// <summary>
		/// The IO module configuration of the item is its logic table.
		/// </summary>
		private Controls.LogicTable IO_ModulesConfig1 => LogicTableControl;

		/// <summary>
		/// Items drawn as a corner of a line get a margin around their rectangle.
		/// </summary>
		public bool IsCorner
		{
			get { return isCorner; }
			set
			{
				if (isCorner == value)
					return;
				isCorner = value;
				OnPropertyChanged(nameof(IsCorner));
				OnPropertyChanged(nameof(RectangleMargin));
			}
		}

		private bool isCorner;

		#region Links

		/// <summary>
		/// Adds to _links the links of the linkers of type _typ that are free of errors (_bOkay) or
		/// carry an error (!_bOkay); true when one was found.
		/// </summary>
		public static bool IsSetLinkFlag(IEnumerable<Linker> _linkers, LinkerTypEnum _typ, List<Link> _links, bool _bOkay)
		{
			bool found = false;
			foreach (Linker linker in _linkers)
			{
				if (linker == null || linker.LinkerTyp != _typ)
					continue;
				foreach (Link link in linker.LinkList)
				{
					if (link.LinkErrorList.Count == 0 != _bOkay || _links.Contains(link))
						continue;
					_links.Add(link);
					found = true;
				}
			}
			return found;
		}

		#endregion

		#region Device address

		/// <summary>
		/// The master of the ring is the local master; every other device is a slave.
		/// </summary>
		public ProcType m_ProcType => IsDeviceMaster ? ProcType.LocalMaster : ProcType.Slave;

		/// <summary>
		/// The device address of a local master.
		/// </summary>
		public byte m_LocalMasterAdr
		{
			get { return DevAdr; }
			set { SetDevAdr(value); }
		}

		/// <summary>
		/// The address of a ring device (m_norm_id.m_adr).
		/// </summary>
		public NormId m_norm_id => new NormId(this);

		/// <summary>
		/// The lowest address the item may take.
		/// </summary>
		public int m_ProcAdrMin => m_ProcType == ProcType.LocalMaster ? FirmwareGlobalClass.c_Firmware_proc_adr_min_local_master : FirmwareGlobalClass.c_Firmware_proc_adr_min_1_5_2;

		public class NormId
		{
			private readonly GlobalViewItem owner;

			public NormId(GlobalViewItem _owner)
			{
				owner = _owner;
			}

			public byte m_adr
			{
				get { return owner.DevAdr; }
				set { owner.SetDevAdr(value); }
			}
		}

		private void SetDevAdr(byte _devAdr)
		{
			if (devAdr == _devAdr.ToString())
				return;
			devAdr = _devAdr.ToString();
			OnPropertyChanged(nameof(DevAdr));
			OnPropertyChanged(nameof(DevAdrShow));
		}

		#endregion
	}

	/// <summary>
	/// Role of a device on the ring.
	/// </summary>
	public enum ProcType
	{
		Slave = 0,
		LocalMaster = 1
	}

	/// <summary>
	/// Address range of the devices on the ring: the master holds the first address, the broadcast
	/// address ends the range.
	/// </summary>
	public static class FirmwareGlobalClass
	{
		public const byte c_Firmware_proc_adr_min_local_master = ServiceCommands.DeviceCommunication.c_INITIAL_MASTER_DevAdr;
		public const byte c_Firmware_proc_adr_min_1_5_2 = ServiceCommands.DeviceCommunication.c_INITIAL_MASTER_DevAdr + 1;
		public const byte c_Firmware_proc_adr_max = ServiceCommands.DeviceCommunication.c_DUAL_BROADCAST_ADR - 1;
	}
}
