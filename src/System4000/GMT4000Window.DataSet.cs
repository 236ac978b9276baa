/*
 * Holds one wizard data set: its function type, number, release mode, PIN, NFC group, control
 * condition or operation, and the central, group and detector ranges, plus Show flags that tell
 * the view which inputs to offer. Some setters keep related values in step. FunctionTyp sets
 * IsKeyFunction and, for GMT4000, ShowNFCGroup. DataSetFunction picks which of the event, device
 * ID, function and address controls appear. OperationRelease switches the PIN and NFC group
 * inputs, and ControlCondition, Operation_NF and Operation derive the number controls. Each
 * From/To setter pushes the other end so that From never exceeds To. The element type given to the
 * constructor decides which release options are offered.
 */
using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Navigation;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für GMT4000Window.xaml
    /// </summary>
    public partial class GMT4000Window : NavigationWindow
    {
        [Serializable]
        public partial class DataSet : INotifyPropertyChanged
        {
            #region StringContants
            /// <summary>
            /// Both dictionaries map localized display text to an e_OERATIONRELEASE value stored as
            /// int. The keys are resource texts, so two resources that resolve to the same text
            /// would make the constructor throw, because collection initializers and Add reject
            /// duplicate keys.
            /// </summary>
            public Dictionary<string, int> OperationReleaseDictionary { get; set; }
            public Dictionary<string, int> TastaturfreigabeDictionary { get; set; }
            #endregion

            /// <summary>
            /// The backing field already starts at "0000", so the PinCode assignment in the
            /// constructor finds the same value, returns early and raises no event.
            /// </summary>
            string pinCode = "0000";

            /// <summary>
            /// GviType has to be set first: the dictionary additions below and the FunctionTyp
            /// setter read it. The three collections start empty and are never null after
            /// construction.
            /// </summary>
            public DataSet(GlobalViewItem.ElementType _elementType)
            {
                this.GviType = _elementType;
                this.AdresseList = new ObservableCollection<string>();
                this.NumberList = new ObservableCollection<byte>();
                this.NFCGroupList = new ObservableCollection<byte>();
                this.PinCode = "0000";

                OperationReleaseDictionary = new Dictionary<string, int>
                {
                    { Util.GetResource_String("IDS_KEYDEPOT"), (int)e_OERATIONRELEASE.KEYDEPOT },
                    { Util.GetResource_String("IDS_PINCODE"), (int)e_OERATIONRELEASE.PINCODE },
                    { Util.GetResource_String("IDS_NFC"), (int)e_OERATIONRELEASE.NFC }
                };
                // Only GMT4000 gets "none" and the combined PIN-and-NFC entry for operation
                // release. Any other element type is offered just key depot, PIN and NFC.
                if (GviType == GlobalViewItem.ElementType.GMT4000)
                {
                    OperationReleaseDictionary.Add(Util.GetResource_String("IDS_NONE"), (int)e_OERATIONRELEASE.None);
                    // The combined key is built by joining three resource texts, e.g. the PIN
                    // text, the "and" text and the NFC text, and it maps to PINCODE_NFC (4).
                    OperationReleaseDictionary.Add(Util.GetResource_String("IDS_PINCODE") + Util.GetResource_String("IDS_AND") + Util.GetResource_String("IDS_NFC"), (int)e_OERATIONRELEASE.PINCODE_NFC);
                }

                // The keyboard release always offers "none", NFC and PIN. Unlike the operation
                // release it never offers key depot.
                TastaturfreigabeDictionary = new Dictionary<string, int>
                {
                    { Util.GetResource_String("IDS_NONE"), (int)e_OERATIONRELEASE.None },
                    { Util.GetResource_String("IDS_NFC"), (int)e_OERATIONRELEASE.NFC },
                    { Util.GetResource_String("IDS_PINCODE"), (int)e_OERATIONRELEASE.PINCODE }
                };
                if (GviType == GlobalViewItem.ElementType.GMT4000)
                {
                    TastaturfreigabeDictionary.Add(Util.GetResource_String("IDS_PINCODE") + Util.GetResource_String("IDS_AND") + Util.GetResource_String("IDS_NFC"), (int)e_OERATIONRELEASE.PINCODE_NFC);
                }
            }

            #region CB
            /// <summary>
            /// Fixed by the constructor. FunctionTyp reads it to decide whether the NFC group input
            /// follows the function type.
            /// </summary>
            public GlobalViewItem.ElementType GviType { get; set; }
            /// <summary>
            /// Has no change notification. It is kept equal to FunctionTyp == KEY by the
            /// FunctionTyp setter, and the window's closing check filters existing data sets on it.
            /// </summary>
            public bool IsKeyFunction { get; set; }
            #endregion

            #region FunctionType
            private GMT4000Window.e_FUNCTIONTYP functionTyp;
            /// <summary>
            /// Changing the type recomputes IsKeyFunction and, for GMT4000 only, ShowNFCGroup. For
            /// example, NFC on a GMT4000 gives IsKeyFunction false and ShowNFCGroup true. Setting
            /// the current value again returns early, so nothing is recomputed.
            /// </summary>
            public e_FUNCTIONTYP FunctionTyp
            {
                get { return functionTyp; }
                set
                {
                    if (functionTyp == value) return;
                    functionTyp = value;

                    IsKeyFunction = functionTyp == e_FUNCTIONTYP.KEY;
                    // ShowNFCGroup is also written by OperationRelease, so whichever of the two
                    // setters ran last decides the flag.
                    if (this.GviType == GlobalViewItem.ElementType.GMT4000) this.ShowNFCGroup = functionTyp == e_FUNCTIONTYP.NFC;

                    // The name sent is the text held in the FunctionTyp resource entry, so
                    // bindings refresh only for the property that text names.
                    OnPropertyChanged(System4000.Properties.Resources.FunctionTyp);
                }
            }
            #endregion

            #region DateSetTyp

            /// <summary>
            /// Has no notification. The window's constructor sets it and uses it to choose the
            /// first page, and the closing check compares it.
            /// </summary>
            public e_DATASETTYP DataSetTyp { get; set; }
            #endregion

            #region DateSetFunction
            private e_DATASETFUNCTION dataSetFunction;
            /// <summary>
            /// There is no equality check, so every assignment recomputes all four flags and raises
            /// the event. Event shows the event code and address controls, SpecialFunction shows
            /// the device ID, and FbfFunction shows the function control. Each case hides the rest.
            /// </summary>
            public e_DATASETFUNCTION DataSetFunction
            {
                get { return dataSetFunction; }
                set
                {
                    this.dataSetFunction = value;
                    this.ShowEventCodeControl = this.dataSetFunction == e_DATASETFUNCTION.Event;
                    this.ShowDeviceIDControl = this.dataSetFunction == e_DATASETFUNCTION.SpecialFunction;
                    this.ShowFunctionControl = this.dataSetFunction == e_DATASETFUNCTION.FbfFunction;
                    this.ShowAdresseControl = this.dataSetFunction == e_DATASETFUNCTION.Event;

                    // The notification goes out under the name held in the DataSetItem resource
                    // entry.
                    OnPropertyChanged(System4000.Properties.Resources.DataSetItem);
                }
            }
            #endregion

            #region IsFunctionCheckEnable
            private bool isDataSetFunctionEnable;
            /// <summary>
            /// The window's closing check clears this for a new KEY data set when another data set
            /// with the same number is a control condition with a key function.
            /// </summary>
            public bool IsDataSetFunctionEnable
            {
                get { return isDataSetFunctionEnable; }
                set
                {
                    if (isDataSetFunctionEnable == value) return;
                    isDataSetFunctionEnable = value;
                    OnPropertyChanged(System4000.Properties.Resources.IsFunctionCheckEnable);
                }
            }
            #endregion

            #region Adresse
            /// <summary>
            /// The window's constructor fills this with the decimal text of the address byte it is
            /// given, e.g. 12 becomes "12".
            /// </summary>
            public string Adresse { get; set; }
            /// <summary>
            /// Starts empty and raises collection-change events of its own. Replacing the whole
            /// collection through the setter raises nothing.
            /// </summary>
            public ObservableCollection<string> AdresseList { get; set; }
            #endregion

            #region Descriptions
            /// <summary>
            /// The texts of the LED (FBF activation and destination) and of its control condition
            /// that a row of the LED data sets carries.
            /// </summary>
            public string FbfActivationDescription { get; set; }
            public string FbfDestinationDescription { get; set; }
            public string ActivationDescription { get; set; }
            public string DestinationDescription { get; set; }
            #endregion

            #region ShowAdresseControl
            /// <summary>
            /// Like every Show flag below, this one raises PropertyChanged only on a real change.
            /// Setters that recompute several flags therefore notify just the ones that moved.
            /// </summary>
            private bool showAdresseControl;
            public bool ShowAdresseControl
            {
                get { return showAdresseControl; }
                set
                {
                    if (showAdresseControl == value) return;
                    showAdresseControl = value;
                    OnPropertyChanged(System4000.Properties.Resources.ShowAdresseControl);
                }
            }
            #endregion

            #region ShowEventCodeControl
            private bool showEventCodeControl;
            public bool ShowEventCodeControl
            {
                get { return showEventCodeControl; }
                set
                {
                    if (showEventCodeControl == value) return;
                    showEventCodeControl = value;
                    OnPropertyChanged(System4000.Properties.Resources.ShowEventCodeControl);
                }
            }
            #endregion

            #region ShowFunctionControl
            private bool showFunctionControl;
            public bool ShowFunctionControl
            {
                get { return showFunctionControl; }
                set
                {
                    if (showFunctionControl == value) return;
                    showFunctionControl = value;
                    OnPropertyChanged(System4000.Properties.Resources.ShowFunctionControl);
                }
            }
            #endregion

            #region ShowDeviceIDControl
            private bool showDeviceIDControl;
            public bool ShowDeviceIDControl
            {
                get { return showDeviceIDControl; }
                set
                {
                    if (showDeviceIDControl == value) return;
                    showDeviceIDControl = value;
                    OnPropertyChanged(System4000.Properties.Resources.ShowDeviceIDControl);
                }
            }
            #endregion
            #region IsNotifiereABT4000
            private bool isNotifiereABT4000;
            public bool IsNotifiereABT4000
            {
                get { return isNotifiereABT4000; }
                set
                {
                    if (isNotifiereABT4000 == value) return;
                    isNotifiereABT4000 = value;
                    OnPropertyChanged(System4000.Properties.Resources.IsNotifiereABT4000);
                }
            }
            #endregion

            #region Number
            private byte number;
            /// <summary>
            /// Has neither an equality check nor notification, so a change made in code is not
            /// pushed to the view. The closing check and m_DataSet both read it, and its range is 0
            /// to 255.
            /// </summary>
            public byte Number
            {
                get { return number; }
                set
                {
                    number = value;
                }
            }
            /// <summary>
            /// Starts empty in the constructor. It is the source of selectable numbers, separate
            /// from the chosen Number.
            /// </summary>
            public ObservableCollection<byte> NumberList { get; set; }
            #endregion

            #region IsInvers
            private bool isInvers;
            public bool IsInvers
            {
                get { return isInvers; }
                set
                {
                    if (isInvers == value) return;
                    isInvers = value;
                    OnPropertyChanged(System4000.Properties.Resources.IsInvers);
                }
            }
            #endregion

            #region IsAnd
            private bool isAnd;
            public bool IsAnd
            {
                get { return isAnd; }
                set
                {
                    if (isAnd == value) return;
                    isAnd = value;
                    OnPropertyChanged(System4000.Properties.Resources.IsAnd);
                }
            }
            #endregion

            #region OperationRelease
            private int operationRelease;
            /// <summary>
            /// The int comes from the dictionary values. For example, PINCODE_NFC (4) shows both
            /// the PIN and the NFC group inputs, NFC (3) only the NFC group, and KEYDEPOT (1) or
            /// None (0) neither. Any other int hides both, because no validation is done.
            /// </summary>
            public int OperationRelease
            {
                get { return operationRelease; }
                set
                {
                    if (operationRelease == value) return;
                    operationRelease = value;
                    this.ShowPinCode = operationRelease == (int)e_OERATIONRELEASE.PINCODE || operationRelease == (int)e_OERATIONRELEASE.PINCODE_NFC;
                    this.ShowNFCGroup = operationRelease == (int)e_OERATIONRELEASE.NFC || operationRelease == (int)e_OERATIONRELEASE.PINCODE_NFC;

                    OnPropertyChanged(System4000.Properties.Resources.OperationRelease);
                }
            }
            #endregion

            #region PinCode
            /// <summary>
            /// The text is not checked for length or digits. A change raises the event under the
            /// literal name "PinCode".
            /// </summary>
            public string PinCode
            {
                get { return pinCode; }
                set
                {
                    if (pinCode == value) return;
                    pinCode = value;
                    OnPropertyChanged("PinCode");
                }
            }
            #endregion

            #region NFCGroup
            /// <summary>
            /// Starts empty. NFCGroup holds the chosen entry, and the closing check compares it for
            /// NFC data sets.
            /// </summary>
            public ObservableCollection<byte> NFCGroupList { get; set; }

            byte nfcGroup;
            /// <summary>
            /// For NFC data sets the closing check counts a conflict only when both the number and
            /// this group are equal.
            /// </summary>
            public byte NFCGroup
            {
                get { return nfcGroup; }
                set
                {
                    if (nfcGroup == value) return;
                    nfcGroup = value;
                    OnPropertyChanged("NFCGroup");
                }
            }
            #endregion

            #region ShowPinCode
            private bool showPinCode;
            public bool ShowPinCode
            {
                get { return showPinCode; }
                set
                {
                    if (showPinCode == value) return;
                    showPinCode = value;
                    OnPropertyChanged(System4000.Properties.Resources.ShowPinCode);
                }
            }
            #endregion

            #region ShowNFCGroup
            private bool showNFCGroup;
            /// <summary>
            /// Written by OperationRelease and, on GMT4000, by FunctionTyp. Its value reflects the
            /// later of those two writes.
            /// </summary>
            public bool ShowNFCGroup
            {
                get { return showNFCGroup; }
                set
                {
                    if (showNFCGroup == value) return;
                    showNFCGroup = value;
                    OnPropertyChanged(System4000.Properties.Resources.ShowNFCGroup);
                }
            }
            #endregion

            #region IsSchalter
            private bool isSchalter;
            public bool IsSchalter
            {
                get { return isSchalter; }
                set
                {
                    if (isSchalter == value) return;
                    isSchalter = value;
                    OnPropertyChanged(System4000.Properties.Resources.IsSchalter);
                }
            }
            #endregion

            #region IsPress
            private bool isPress;
            public bool IsPress
            {
                get { return isPress; }
                set
                {
                    if (isPress == value) return;
                    isPress = value;
                    OnPropertyChanged("IsPress");
                }
            }
            #endregion

            #region ShowPressControl
            private bool showPressControl;
            public bool ShowPressControl
            {
                get { return showPressControl; }
                set
                {
                    if (showPressControl == value) return;
                    showPressControl = value;
                    OnPropertyChanged(System4000.Properties.Resources.ShowPressControl);
                }
            }
            #endregion

            #region ID / Value / IsReadOnly
            /// <summary>
            /// Number of the data set, its value byte, and whether the view lets it be edited (the
            /// fixed key setting of the ABT keyboard is shown read-only).
            /// </summary>
            public int ID { get; set; }
            /// <summary>
            /// Value and IsReadOnly are plain properties without change notification.
            /// </summary>
            public byte Value { get; set; }
            public bool IsReadOnly { get; set; }
            #endregion

            #region FBFFunction
            /// <summary>
            /// These are set by SaveFaultFunction and ForwardFBFunction, which also switch
            /// DataSetFunction to FbfFunction.
            /// </summary>
            public FbfFunctionLedEnum DataSetLedFbfFunction { get; set; }
            public FbfFunctionKeyEnum DataSetKeyFbfFunction { get; set; }
            #endregion

            #region ControlCondition
            private ControlConditionEnum controlCondition;
            /// <summary>
            /// There is no equality check, so reassigning the same condition still recomputes the
            /// number controls. The flags are updated before the event, so listeners see them
            /// already set.
            /// </summary>
            public ControlConditionEnum ControlCondition
            {
                get { return controlCondition; }
                set
                {
                    controlCondition = value;
                    this.ShowBaseControlCondition();
                    OnPropertyChanged(System4000.Properties.Resources.ControlCondition);
                }
            }
            #endregion
            #region Operation
            private OperationEnum operation;
            /// <summary>
            /// The visibility of the controls here is computed by ConfigurationWindow.SetOperation,
            /// which gets this data set. The event is raised under the OperationLocale resource
            /// name.
            /// </summary>
            public OperationEnum Operation
            {
                get { return operation; }
                set
                {
                    operation = value;
                    this.ShowBaseOperation();
                    OnPropertyChanged(System4000.Properties.Resources.OperationLocale);
                }
            }
            #endregion

            #region Operation_NF
            private OperationEnum_NF operation_NF;
            /// <summary>
            /// Reassigning recomputes the number controls through ShowBaseNumbers before the event
            /// is raised.
            /// </summary>
            public OperationEnum_NF Operation_NF
            {
                get { return operation_NF; }
                set
                {
                    operation_NF = value;
                    this.ShowBaseOperation_NF();
                    OnPropertyChanged(System4000.Properties.Resources.Operation_NF);
                }
            }
            #endregion

            #region DeviceTyp
            public DeviceType DeviceTyp { get; set; }
            #endregion

            #region ControlConditionNumber
            /// <summary>
            /// ControlConditionCode and OperationBedienBefehl are plain values without change
            /// notification.
            /// </summary>
            public codesEnum ControlConditionCode { get; set; }
            #endregion
            #region OperationConditionNumber
            public BedienBefehl_t OperationBedienBefehl { get; set; }
            #endregion
            #region ShowZentraleControl
            private bool showZentraleControl;
            public bool ShowZentraleControl
            {
                get { return showZentraleControl; }
                set
                {
                    if (showZentraleControl == value) return;
                    showZentraleControl = value;
                    OnPropertyChanged(System4000.Properties.Resources.ShowZentraleControl);
                }
            }
            #endregion

            #region ZentraleText
            /// <summary>
            /// The texts shown next to the central, group and detector inputs. They carry no change
            /// notification.
            /// </summary>
            public string ZentaleText { get; set; }
            #endregion

            #region ShowGruppeControl
            private bool showGruppeControl;
            public bool ShowGruppeControl
            {
                get { return showGruppeControl; }
                set
                {
                    if (showGruppeControl == value) return;
                    showGruppeControl = value;
                    OnPropertyChanged(System4000.Properties.Resources.ShowGruppeControl);
                }
            }
            #endregion

            #region GruppeText
            public string GruppeText { get; set; }
            #endregion

            #region ShowMelderControl
            private bool showMelderControl;
            public bool ShowMelderControl
            {
                get { return showMelderControl; }
                set
                {
                    if (showMelderControl == value) return;
                    showMelderControl = value;
                    OnPropertyChanged(System4000.Properties.Resources.ShowMelderControl);
                }
            }
            #endregion

            #region MelderText
            public string MelderText { get; set; }
            #endregion

            #region ShowMelderIgnoreControl
            private bool showMelderIgnoreControl;
            public bool ShowMelderIgnoreControl
            {
                get { return showMelderIgnoreControl; }
                set
                {
                    if (showMelderIgnoreControl == value) return;
                    showMelderIgnoreControl = value;
                    OnPropertyChanged(System4000.Properties.Resources.ShowMelderIgnoreControl);
                }
            }
            #endregion

            #region ZentraleNr_From
            private int zentraleNr_From;
            /// <summary>
            /// When the new start is above the end, the end is raised first through its own setter.
            /// For example, with 2..5, setting From to 8 makes To 8 and then From 8. There is no
            /// equality check, so each assignment raises the event.
            /// </summary>
            public int ZentraleNr_From
            {
                get { return zentraleNr_From; }
                set
                {
                    if (value > this.zentraleNr_To)
                    {
                        this.ZentraleNr_To = value;
                    }
                    zentraleNr_From = value;
                    OnPropertyChanged("ZentraleNr_From");
                }
            }
            #endregion

            #region ZentraleNr_To
            private int zentraleNr_To;
            /// <summary>
            /// This mirrors ZentraleNr_From. With 5..7, setting To to 3 first pulls From down to 3,
            /// where the From setter sees 3 &gt; 7 is false and stops. The two setters therefore
            /// never recurse further.
            /// </summary>
            public int ZentraleNr_To
            {
                get { return zentraleNr_To; }
                set
                {
                    if (value < this.zentraleNr_From)
                    {
                        this.ZentraleNr_From = value;
                    }
                    zentraleNr_To = value;
                    OnPropertyChanged("ZentraleNr_To");
                }
            }
            #endregion

            #region GruppeNr_From
            private int gruppeNr_From;
            /// <summary>
            /// The group range follows the same rule: raising From above To lifts To, and dropping
            /// To below From lowers From.
            /// </summary>
            public int GruppeNr_From
            {
                get { return gruppeNr_From; }
                set
                {
                    if (value > this.gruppeNr_To)
                    {
                        this.GruppeNr_To = value;
                    }
                    gruppeNr_From = value;
                    OnPropertyChanged("GruppeNr_From");
                }
            }
            #endregion

            #region GruppeNr_To
            private int gruppeNr_To;
            public int GruppeNr_To
            {
                get { return gruppeNr_To; }
                set
                {
                    if (value < this.gruppeNr_From)
                    {
                        this.GruppeNr_From = value;
                    }
                    gruppeNr_To = value;
                    OnPropertyChanged("GruppeNr_To");
                }
            }
            #endregion

            #region MelderNr_From
            private int melderNr_From;
            /// <summary>
            /// The detector range follows the same rule as the central and group ranges.
            /// IgnoreMelderNr writes it too.
            /// </summary>
            public int MelderNr_From
            {
                get { return melderNr_From; }
                set
                {
                    if (value > this.melderNr_To)
                    {
                        this.MelderNr_To = value;
                    }
                    melderNr_From = value;
                    OnPropertyChanged("MelderNr_From");
                }
            }
            #endregion

            #region MelderNr_To
            private int melderNr_To;
            public int MelderNr_To
            {
                get { return melderNr_To; }
                set
                {
                    if (value < this.melderNr_From)
                    {
                        this.MelderNr_From = value;
                    }
                    melderNr_To = value;
                    OnPropertyChanged("MelderNr_To");
                }
            }
            #endregion

            #region IgnoreMelderNr
            bool ignoreMelderNr;
            /// <summary>
            /// Turning this on sets the detector range to 0..255. From is written first, so neither
            /// setter has to push the other end. Turning it off leaves the last range in place.
            /// </summary>
            public bool IgnoreMelderNr
            {
                get { return ignoreMelderNr; }
                set
                {
                    if (ignoreMelderNr == value) return;
                    ignoreMelderNr = value;
                    if (ignoreMelderNr)
                    {
                        this.MelderNr_From = byte.MinValue;
                        this.MelderNr_To = byte.MaxValue;
                    }
                    OnPropertyChanged(System4000.Properties.Resources.IgnoreMelderNr);
                }
            }
            #endregion

            #region ShowBase
            /// <summary>
            /// The controls an operation shows (and the device type and command that go with it)
            /// are set by the configuration window's SetOperation. For a control condition and an
            /// NF operation they follow the name of the chosen value (ShowBaseNumbers).
            /// </summary>
            private void ShowBaseControlCondition()
            {
                // NONE hides all three number controls. The detector-ignore option is shown
                // exactly when the detector number is shown.
                ShowBaseNumbers(this.controlCondition != ControlConditionEnum.NONE, this.controlCondition.ToString());
                this.ShowMelderIgnoreControl = this.ShowMelderControl;
            }

            private void ShowBaseOperation()
            {
                // Which controls appear for an operation, and the matching device type and
                // command, are filled in by the configuration window, not computed here.
                ConfigurationWindow.SetOperation(this);
            }

            private void ShowBaseOperation_NF()
            {
                ShowBaseNumbers(this.operation_NF != OperationEnum_NF.NONE, this.operation_NF.ToString());
            }

            /// <summary>
            /// A chosen control condition or NF operation is given a central unit number; one that
            /// names a group or a detector also a group number, one that names a detector also the
            /// detector number.
            /// </summary>
            private void ShowBaseNumbers(bool _isChosen, string _name)
            {
                // The name test uses case-sensitive ordinal Contains. For example, a name
                // containing only "Gruppe" shows the central and group inputs and hides the
                // detector input. When nothing is chosen, all three are hidden regardless of the
                // name.
                this.ShowZentraleControl = _isChosen;
                this.ShowGruppeControl = _isChosen && (_name.Contains("Gruppe") || _name.Contains("Melder"));
                this.ShowMelderControl = _isChosen && _name.Contains("Melder");
            }
            #endregion

            #region FremdID
            /// <summary>
            /// Stores the control condition matched from an object class and control mode.
            /// </summary>
            public void setFremdID(ControlConditionEnum _controlCondition)
            {
                // Assigning through the property updates the number controls and raises the event,
                // exactly as the view's own selection does.
                ControlCondition = _controlCondition;
            }
            #endregion

            #region ElementToList
            /// <summary>
            /// The window's closing check reads this and clears it on a conflict. ResultDataSet
            /// returns the data set only while this is true.
            /// </summary>
            public bool ElementToList { get; set; }
            #endregion

            #region FBF functions chosen in the wizard
            /// <summary>
            /// The LED's FBF function chosen on Page1_1_1.
            /// </summary>
            public void SaveFaultFunction(FbfFunctionLedEnum _ledFunction)
            {
                // Switching DataSetFunction to FbfFunction shows the function control and hides
                // the event code, device ID and address controls.
                this.DataSetLedFbfFunction = _ledFunction;
                this.DataSetFunction = e_DATASETFUNCTION.FbfFunction;
            }

            /// <summary>
            /// The key's FBF function chosen on Page1_2_1.
            /// </summary>
            public void ForwardFBFunction(FbfFunctionKeyEnum _keyFunction)
            {
                // This works the same as SaveFaultFunction, but stores the key function instead of
                // the LED function.
                this.DataSetKeyFbfFunction = _keyFunction;
                this.DataSetFunction = e_DATASETFUNCTION.FbfFunction;
            }

            /// <summary>
            /// The Digi clique mode of Page1_1_1: on, the LED data set chosen in the wizard is
            /// taken into the list when the window closes (ElementToList).
            /// </summary>
            public void SaveDigiClique(bool _digiClique)
            {
                this.ElementToList = _digiClique;
            }

            /// <summary>
            /// Leaves the function menu of Page1_2_1: with true the chosen key function is kept and
            /// the data set taken into the list when the window closes (ElementToList).
            /// </summary>
            public void ExitFunctionMenu(bool _keepFunction)
            {
                this.ElementToList = _keepFunction;
            }
            #endregion

            #region Views of the configuration window
            /// <summary>
            /// The key or NFC number of the data set (0: none) and whether it is an NFC data set;
            /// the ABT4000 key and NFC views filter on these.
            /// </summary>
            public int m_DataSet
            {
                // The byte is widened to int, so 0..255. No notification is raised when Number
                // changes.
                get { return this.Number; }
            }

            public bool m_Nfc
            {
                // True only for NFC. Because KEYPAD10D has the same value as NFC, it also counts
                // as NFC here.
                get { return this.FunctionTyp == e_FUNCTIONTYP.NFC; }
            }
            #endregion

            #region EventHandlers

            #region INotifyPropertyChangedMembers
            /// <summary>
            /// The event's backing field is left out of serialization, so that subscribers are not
            /// pulled into the serialized data set. After deserialization the event has no handlers
            /// until listeners subscribe again.
            /// </summary>
            [field: NonSerialized]
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public event PropertyChangedEventHandler PropertyChanged;

            protected void OnPropertyChanged(string propertyName)
            {
                // With no subscribers the null-conditional call does nothing.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// These values decide which controls the DataSetFunction setter shows.
        /// </summary>
        public enum e_DATASETFUNCTION
        {
            SpecialFunction = 0,
            FbfFunction = 1,
            Event = 2,
        }
        /// <summary>
        /// The aliases share values: CONTROL_STELLUNG equals ControlCondition and Uhr equals
        /// Operation. Comparisons cannot tell them apart, and ToString on such a value may return
        /// either name.
        /// </summary>
        public enum e_DATASETTYP
        {
            Operation = 0,
            ControlCondition = 1,
            CONTROL_STELLUNG = ControlCondition,
            Uhr = Operation,
        }
        /// <summary>
        /// ABT4000 is the same value as KEY and KEYPAD10D the same as NFC. Checks against KEY or
        /// NFC therefore also cover those names.
        /// </summary>
        public enum e_FUNCTIONTYP
        {
            NONE = 0,
            KEY = 1,
            NFC = 2,
            ABT4000 = KEY,
            KEYPAD10D = NFC
        }
        /// <summary>
        /// Stored as int in both release dictionaries and in OperationRelease. PINCODE_NFC (4) is
        /// the only value that shows both the PIN and the NFC group inputs.
        /// </summary>
        public enum e_OERATIONRELEASE
        {
            None = 0,
            KEYDEPOT = 1,
            PINCODE = 2,
            NFC = 3,
            PINCODE_NFC = 4
        }
    }
}
