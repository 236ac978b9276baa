/*
 * Edits one rule, either top-level or a sub-rule under a parent, and writes its name, come/go mode
 * and chosen recipients back into that rule when confirmed. The constructor copies the rule's
 * values into the controls. InitializeWindow then wires the commands, sets the title, copies a
 * parent's device type, splits recipients and groups into available and selected lists, fills the
 * shared combo lists and shows the output settings that suit the UPC's protocol. After that the
 * device type list is built and DataContext is set. Every change to the name, the block box or the
 * lists reruns VerificateRuleValidation, whose flag and message decide whether OK can execute.
 */
using SYLELIA.System4000;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using static System.Windows.MessageBox;
using static System.Windows.MessageBoxButton;
using static System.Windows.MessageBoxImage;
using static System.Windows.MessageBoxResult;
using System.Windows.Controls;
using System4000.UPC4000.Support;
using Welrerix.UPC4000.Support;
using Welrerix.UPC4000.Windows;
using static System4000.UPC4000.Windows.NewRegelWindow;



namespace System4000.UPC4000.Windows
{
    public partial class NewRegelWindow : Window
    {        
        /// <summary>
        /// The rule being edited, changed in place: the block flag, text rule and device type are
        /// written while the dialog is open, the name, mode and recipients only on OK.
        /// </summary>
        public Regel m_Regel { get; set; }
        /// <summary>
        /// Null for a top-level rule; when set, InitializeDeviceTypeControl locks the device type,
        /// and a new sub-rule takes the parent's type.
        /// </summary>
        public Regel m_parentRegel { get; set; }

        /// <summary>
        /// Source of all recipients, groups and rules; only the first element of each of its
        /// collections is read, so each must hold at least one or First throws.
        /// </summary>
        readonly MainLevel mainLevel;
        

        /// <summary>
        /// Replaced in the constructor by the caller's item; its ModTyp decides which output
        /// settings are shown.
        /// </summary>
        public GlobalViewItem m_GlobalViewItem { get; } = new GlobalViewItem();

        /// <summary>
        /// Available and chosen halves of the recipient and group lists: each recipient or group
        /// sits in either the available or the selected collection, and Add and Remove move items
        /// between them.
        /// </summary>
        public ObservableCollection<Empfänger> m_AllEmpänger { get; set; } = new ObservableCollection<Empfänger>();
        public ObservableCollection<EmpfängerGruppe> m_AllEmpängerGruppe { get; set; } = new ObservableCollection<EmpfängerGruppe>();
        public ObservableCollection<Empfänger> m_SelectedEmpänger { get; set; } = new ObservableCollection<Empfänger>();
        public ObservableCollection<EmpfängerGruppe> m_SelectedEmpängerGruppe { get; set; } = new ObservableCollection<EmpfängerGruppe>();

        /// <summary>
        /// Static and shared by every window instance; the handlers are attached per window in
        /// InitializeCommandBindings.
        /// </summary>
        public static RoutedCommand CloseWindowOK_Command = new RoutedCommand();
        public static RoutedCommand CloseWindowCancel_Command = new RoutedCommand();
        public static RoutedCommand Add_Command = new RoutedCommand();
        public static RoutedCommand Remove_Command = new RoutedCommand();

        public static RoutedCommand EditTextRule_Command = new RoutedCommand();

        /// <summary>
        /// The static displayers are assigned anew by every window in InitializeEnumDisplayers, so
        /// all open windows share the set created last.
        /// </summary>
        public static EnumDisplayer PlaceholderTyp_EnumDisplayer { get; set; }

        /// <summary>
        /// Per-instance list of device types offered for this rule, filled by
        /// InitializeDeviceTypeControl.
        /// </summary>
        public EnumDisplayer DeviceType_EnumDisplayer { get; set; } = new EnumDisplayer();
        public static EnumDisplayer EspaX_Signal_EmumDisplayer { get; set; }
        public static EnumDisplayer EspaX_Priority_EmumDisplayer { get; set; }
        public static EnumDisplayer Espa_Output_EmumDisplayer { get; set; }
        public static EnumDisplayer EspaX_Bed_Ward_EmumDisplayer { get; set; }

        /// <summary>
        /// Builds a fresh CompositeCollection on every read, with recipients before groups; the
        /// containers follow changes of the observable collections, so moving items updates the
        /// list box without rereading the property.
        /// </summary>
        public IList AllItems
        {
            get
            {
                CompositeCollection items = new CompositeCollection();
                items.Add(new CollectionContainer { Collection = m_AllEmpänger });
                items.Add(new CollectionContainer { Collection = m_AllEmpängerGruppe });
                return items;
            }
        }

        /// <summary>
        /// Same layout for the chosen side; it reflects the collection instances present when read,
        /// which is why ResetEmpfängerCollections runs before DataContext is set.
        /// </summary>
        public IList SelectedItems
        {
            get
            {
                CompositeCollection items = new CompositeCollection();
                items.Add(new CollectionContainer { Collection = m_SelectedEmpänger });
                items.Add(new CollectionContainer { Collection = m_SelectedEmpängerGruppe });
                return items;
            }
        }

        /// <summary>
        /// Set true at the start of each validation run and false by any failed check; OK is only
        /// enabled while it is true.
        /// </summary>
        private bool m_aktuellesUPCIstKompatibel = false;
        /// <summary>
        /// The seven device types kept in the list for top-level Espa_x4000 rules.
        /// </summary>
        readonly List<DeviceType> m_compatibleDeviceTypes = new List<DeviceType> {
            DeviceType.LCBGMC, DeviceType.LCBGIR, DeviceType.LCBunited, DeviceType.LCB2008, DeviceType.ESPA44x4_18Output, DeviceType.MC6220
        , DeviceType.ESPA4x4_18_MFR_BIN_8 };


        /// <summary>
        /// Edits _regel (a sub-rule of _parentRegel when that is given) of the tree _mainLevel for the
        /// UPC _globalViewItem.
        /// </summary>
        public NewRegelWindow(MainLevel _mainLevel, Regel _regel, Regel _parentRegel, bool _isNewRegel, GlobalViewItem _globalViewItem)
        {
            InitializeComponent();
            mainLevel = _mainLevel;
            m_Regel = _regel;
            m_parentRegel = _parentRegel;
            m_GlobalViewItem = _globalViewItem;
            // The controls are filled before InitializeWindow because its final validation reads
            // tbRegelname.
            tbRegelname.Text = m_Regel.Regelname;
            cbBlockEspaMessage.IsChecked = m_Regel.BlockEspaMessage;
            // Each button tests a different enum value, so at most one is checked; OK reads them
            // back with the same mapping.
            rbOption1.IsChecked = m_Regel.CommingGoing == Regel.CommingGoingEnum.CommingGoing;
            rbOption2.IsChecked = m_Regel.CommingGoing == Regel.CommingGoingEnum.Comming;
            rbOption3.IsChecked = m_Regel.CommingGoing == Regel.CommingGoingEnum.Going;
            InitializeWindow(_isNewRegel);
            // Runs after InitializeWindow, so a new sub-rule already carries the parent's type
            // from ApplyParentDeviceType when the list is reduced to that single type.
            InitializeDeviceTypeControl(_isNewRegel);
            // Last, so the bindings read the lists and the device types filled above.
            DataContext = this;
        }

        private void CloseWindowOK_Command_Enabled(object sender
        , CanExecuteRoutedEventArgs e)
        {
            // Tests only for the empty string; a name of blanks is still blocked through the flag.
            // Example: name "  " makes Text != "" true, but validation has set the flag false, so
            // OK stays disabled.
            e.CanExecute = tbRegelname.Text != "" && m_aktuellesUPCIstKompatibel == true;
        }

        private void EditTextRule_Command_Enabled(object sender
        , CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void EditTextRule_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The helper starts from the rule's current text rule and is synced with the rule once
            // before the editor opens.
            TextRuleHelper helper = new TextRuleHelper { TextRule = m_Regel.TextRule };
            helper.SyncNeuRuleMitTextRuleHelper(this.m_Regel);

            // Every value of Placeholder.Type is offered to the editor; Owner keeps the editor
            // above this window.
            EditTextRuleWindow editTextRuleWindow = new EditTextRuleWindow(helper, Enum.GetValues(typeof(Support.Placeholder.Placeholder.Type)).Cast<Support.Placeholder.Placeholder.Type>().ToList());
            editTextRuleWindow.Owner = this;

            // Only an accepted edit is synced again and refreshed through uiAktualisieren; on
            // cancel nothing more is written.
            if (editTextRuleWindow.ShowDialog() == true)
            {
                helper.SyncNeuRuleMitTextRuleHelper(m_Regel);
                m_Regel.uiAktualisieren();
            }
        }

        private void CloseWindowCancel_Command_Enabled(object sender
        , CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CloseWindowCancel_Command_Executed(object sender
        , ExecutedRoutedEventArgs e)
        {
            // The caller's ShowDialog returns false.
            DialogResult = false;
            Close();
        }

        private void cwNewEmpfängerWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Focuses and selects the name so typing replaces it at once.
            tbRegelname.Focus();
            tbRegelname.SelectAll();
        }

        private void AllTb_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Shared TextChanged handler: every text edit reruns validation, which decides whether
            // OK can execute.
            VerificateRuleValidation();
        }

        private void cbBlockEspaMessage_CheckedChange(object sender, RoutedEventArgs e)
        {
            // Written straight into the rule rather than at OK, because validation reads
            // BlockEspaMessage from m_Regel; a blocking rule needs no recipients.
            m_Regel.BlockEspaMessage = cbBlockEspaMessage.IsChecked == true;
            VerificateRuleValidation();
        }

        private void InitializeWindow(bool isNewRegel)
        {
            // Order matters: the parent's device type is copied before anything reads it, the
            // lists are filled before validation counts selected recipients, and validation runs
            // last.
            InitializeCommandBindings();
            InitializeTitle(isNewRegel);
            ApplyParentDeviceType(isNewRegel);
            InitializeEmpfängerLists();
            InitializeEnumDisplayers();
            InitializeQuavidexOutputSettings();
            VerificateRuleValidation();
        }

        private void InitializeCommandBindings()
        {
            CommandBindings.Add(new CommandBinding(CloseWindowOK_Command, CloseWindowOK_Command_Executed, CloseWindowOK_Command_Enabled));
            CommandBindings.Add(new CommandBinding(CloseWindowCancel_Command, CloseWindowCancel_Command_Executed, CloseWindowCancel_Command_Enabled));
            CommandBindings.Add(new CommandBinding(Add_Command, Add_Command_Executed, Add_Command_Enabled));
            CommandBindings.Add(new CommandBinding(Remove_Command, Remove_Command_Executed, Remove_Command_Enabled));
            CommandBindings.Add(new CommandBinding(EditTextRule_Command, EditTextRule_Command_Executed, EditTextRule_Command_Enabled));
        }

        private void InitializeTitle(bool isNewRegel)
        {
            // Sub-rules get an empty title in both new and edit mode; only top-level rules use the
            // resource titles.
            if (m_Regel.IstUnterregel && isNewRegel)
            {
                Title = "";
            }
            else if (m_Regel.IstUnterregel)
            {
                Title = "";
            }
            else
            {
                Title = isNewRegel ? Properties.Resources.TitleNewRegel : Properties.Resources.TitleEditRegel;
            }
        }

        private void ApplyParentDeviceType(bool isNewRegel)
        {
            // Only a new sub-rule inherits; editing an existing sub-rule keeps its stored type.
            if (m_parentRegel != null && isNewRegel)
            {
                m_Regel.DeviceTypeValue = m_parentRegel.DeviceTypeValue;
            }
        }

        private void InitializeEmpfängerLists()
        {
            // Fresh collections are created, so the lists are rebuilt from mainLevel rather than
            // appended to.
            ResetEmpfängerCollections();
            // One running number spans recipients and groups: with three recipients they get 1 to
            // 3 and the first group gets 4. The Index is written onto the shared objects
            // themselves.
            var laufendeNummer = 1;

            foreach (var empfänger in mainLevel.EmpfängerAll_Collection.First().Empfänger_Collection)
            {
                var temp_Num = laufendeNummer;
                laufendeNummer++;
                empfänger.Index = temp_Num;

                // A recipient already in the rule goes to the selected side and every other one to
                // the available side, so each appears once.
                if (m_Regel.IncludedEmpfänger.Contains(empfänger))
                {
                    m_SelectedEmpänger.Add(empfänger);
                }
                else
                {
                    m_AllEmpänger.Add(empfänger);
                }
            }

            // Groups continue the numbering where the recipients stopped.
            foreach (var empfängerGruppe in mainLevel.EmpfängerGruppeAll_Collection.First().EmpfängerGruppe_Collection)
            {
                var temp_Num = laufendeNummer;
                laufendeNummer++;
                empfängerGruppe.Index = temp_Num;

                if (m_Regel.IncludedEmpfängerGruppe.Contains(empfängerGruppe))
                {
                    m_SelectedEmpängerGruppe.Add(empfängerGruppe);
                }
                else
                {
                    m_AllEmpängerGruppe.Add(empfängerGruppe);
                }
            }
        }

        private void ResetEmpfängerCollections()
        {
            m_AllEmpänger = new ObservableCollection<Empfänger>();
            m_AllEmpängerGruppe = new ObservableCollection<EmpfängerGruppe>();
            m_SelectedEmpänger = new ObservableCollection<Empfänger>();
            m_SelectedEmpängerGruppe = new ObservableCollection<EmpfängerGruppe>();
        }

        private void InitializeQuavidexOutputSettings()
        {
            // Maps each setting id to its grid and the text of its label; each text is read once,
            // when the dictionary is built.
            var settingsDict = new Dictionary<SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum, (UIElement targetElement, string parameterName)>
            {
                {SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.BedWard_Id, (gridBedWard, txtBedWard.Text)},
                {SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.ESpa_SettingSignal10_Id, (gridSignal10, txtSignal10.Text)},
                {SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.ESpa_SettingSignal6_Id, (gridSignal6, txtSignal6.Text)},
                {SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.ESpa_SettingSignal5_Id, (gridSignal5, txtSignal5.Text)},
                {SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.ESpa_SettingSignal4_Id, (gridSignal4, txtSignal4.Text)},
                {SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.ESpa_SettingSignal3_Id, (gridSignal3, txtSignal3.Text)},
                {SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.ESpa_SettingSignal2_Id, (gridSignal2, txtSignal2.Text)},
                {SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.Espa_SettingSignal1_Id, (gridSignal1, txtSignal1.Text)},
                {SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.Espa_SettingSignal7_Id, (gridSignal7, txtSignal7.Text)},
                {SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.Espa_SettingSignal9_Id, (gridSignal9, txtSignal9.Text)},
                {SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.Espa_SettingSignal8_Id, (gridSignal8, txtSignal8.Text)},
                {SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.Espa_SettingPriority10_Id, (gridPriority10, txtPriority10.Text)},
                {SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.Espa_SettingPriority6_Id, (gridPriority6, txtPriority6.Text)},
                {SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.Espa_SettingPriority567_Id, (gridPriority567, txtPriority567.Text)}
            };

            // All fourteen grids start collapsed and are reported collapsed, so nothing stays
            // visible from an earlier state.
            foreach (var setting in settingsDict)
            {
                setting.Value.targetElement.Visibility = Visibility.Collapsed;
                VisibilityManager.SetVisibility(setting.Key, Visibility.Collapsed, setting.Value.parameterName);
            }

            // Signals 1 to 3 are shown for every protocol.
            var uiElementSignal1 = settingsDict[SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.Espa_SettingSignal1_Id];
            SetElementVisibility(uiElementSignal1.targetElement, Visibility.Visible);
            var uiElementSignal2 = settingsDict[SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.ESpa_SettingSignal2_Id];
            SetElementVisibility(uiElementSignal2.targetElement, Visibility.Visible);
            var uiElementSignal3 = settingsDict[SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.ESpa_SettingSignal3_Id];
            SetElementVisibility(uiElementSignal3.targetElement, Visibility.Visible);

            // ESPA adds signals 4 to 7, giving seven visible grids; ESPA_X adds bed/ward, signals
            // 8 to 10 and the three priorities, giving ten; any other ModTyp keeps just the three.
            switch (m_GlobalViewItem.ModTyp)
            {
                case ExtProtEnum.EXTPROTNR_ESPA:
                    var uiElementEspaSignal4 = settingsDict[SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.ESpa_SettingSignal4_Id];
                    SetElementVisibility(uiElementEspaSignal4.targetElement, Visibility.Visible);
                    var uiElementEspaSignal5 = settingsDict[SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.ESpa_SettingSignal5_Id];
                    SetElementVisibility(uiElementEspaSignal5.targetElement, Visibility.Visible);
                    var uiElementEspaSignal6 = settingsDict[SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.ESpa_SettingSignal6_Id];
                    SetElementVisibility(uiElementEspaSignal6.targetElement, Visibility.Visible);
                    var uiElementEspaSignal7 = settingsDict[SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.Espa_SettingSignal7_Id];
                    SetElementVisibility(uiElementEspaSignal7.targetElement, Visibility.Visible);
                    break;

                case ExtProtEnum.EXTPROTNR_ESPA_X:
                    var uiElementBedWard = settingsDict[SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.BedWard_Id];
                    SetElementVisibility(uiElementBedWard.targetElement, Visibility.Visible);
                    var uiElementEspaXSignal8 = settingsDict[SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.Espa_SettingSignal8_Id];
                    SetElementVisibility(uiElementEspaXSignal8.targetElement, Visibility.Visible);
                    var uiElementEspaXSignal9 = settingsDict[SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.Espa_SettingSignal9_Id];
                    SetElementVisibility(uiElementEspaXSignal9.targetElement, Visibility.Visible);
                    var uiElementEspaXSignal10 = settingsDict[SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.ESpa_SettingSignal10_Id];
                    SetElementVisibility(uiElementEspaXSignal10.targetElement, Visibility.Visible);
                    var uiElementEspaXPriority10 = settingsDict[SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.Espa_SettingPriority10_Id];
                    SetElementVisibility(uiElementEspaXPriority10.targetElement, Visibility.Visible);
                    var uiElementEspaXPriority6 = settingsDict[SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.Espa_SettingPriority6_Id];
                    SetElementVisibility(uiElementEspaXPriority6.targetElement, Visibility.Visible);
                    var uiElementEspaXPriority567 = settingsDict[SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum.Espa_SettingPriority567_Id];
                    SetElementVisibility(uiElementEspaXPriority567.targetElement, Visibility.Visible);
                    break;
                    
            }

            // Reports each grid's final visibility, with its label text, to VisibilityManager once
            // the switch has settled it.
            foreach (var setting in settingsDict)
            {
                var (targetElement, parameter) = setting.Value;
                SYLELIA.System4000.QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum settingId = setting.Key;

                VisibilityManager.SetVisibility(settingId, targetElement.Visibility, parameter);
            }
        }

        private void SetElementVisibility(UIElement element, Visibility visibility)
        {
            // Sets only the element; VisibilityManager is told later in one pass.
            element.Visibility = visibility;
        }

        private void VerificateRuleValidation()
        {
            // Starts optimistic: the flag is true and the label empty until a check fails, and
            // only the first failing check's message is shown.
            m_aktuellesUPCIstKompatibel = true;
            lblErrorMessage.Content = "";

            // Blank or whitespace-only names fail here, before any duplicate search.
            if (String.IsNullOrWhiteSpace(tbRegelname.Text))
            {
                m_errorMessageToShow("Das Feld Regelname dürfen nicht leer sein!");
            }
            else if (mainLevel.RegelAll_Collection.First().Regel_Collection.Any(regel => regel.Regelname == tbRegelname.Text
            && regel != m_Regel))
            {
                // Another top-level rule with the same name, compared case-sensitively, fails; the
                // edited rule itself is skipped so an unchanged name passes.
                m_errorMessageToShow("Der angezeigte Regelname darf nicht doppelt vorkommen!");
            }
            else
            {
                // Sub-rules of every top-level rule are searched too, so names must be unique
                // across both levels; return stops at the first clash.
                foreach (var regel in mainLevel.RegelAll_Collection.First().Regel_Collection)
                {
                    if (regel.UnterRegeln.Any(unterRegel => unterRegel.Regelname == tbRegelname.Text
                    && unterRegel != m_Regel))
                    {
                        m_errorMessageToShow("Der angezeigte Regelname darf nicht doppelt vorkommen!");
                        return;
                    }
                }

                // Reached only with a non-blank, unique name: a rule that does not block ESPA
                // messages needs at least one recipient or group selected.
                if (!m_Regel.BlockEspaMessage
                && !m_SelectedEmpänger.Any() && !m_SelectedEmpängerGruppe.Any())
                {
                    m_errorMessageToShow("Um Nachrichten an einem oder mehrere Empfänger zu senden, müssen diese in der Regel hinterlegt werden!");
                }
            }
        }

        private void m_errorMessageToShow(string message)
        {
            // Also clears the flag, which disables OK through CloseWindowOK_Command_Enabled.
            lblErrorMessage.Content = message;
            m_aktuellesUPCIstKompatibel = false;
        }

        public void InitializeDeviceTypeControl(bool _isNewRegel)
        {
            // Top-level SYLELIA_Telegramm rules may choose among three ESPA-X types; a new rule is
            // given the first key of the displayer's dictionary.
            if (m_parentRegel == null && m_Regel.NachrichtenTyp == NachrichtenTyp_Enum.SYLELIA_Telegramm)
            {
                DeviceType_EnumDisplayer.Add(DeviceType.EspaX_12xOut);
                DeviceType_EnumDisplayer.Add(DeviceType.EspaX_Signal_3Feld);
                DeviceType_EnumDisplayer.Add(DeviceType.EspaX_Signal_3Feld_Extended);
                Dictionary<DeviceType, string> dictionary_List_1 = DeviceType_EnumDisplayer.ToDictionary<DeviceType>();

                if (_isNewRegel)
                {
                    m_Regel.DeviceTypeValue = dictionary_List_1.Keys.First();
                }
            }
            else if (m_parentRegel == null && m_Regel.NachrichtenTyp == NachrichtenTyp_Enum.Espa_x4000)
            {
                DeviceType_EnumDisplayer.Add(DeviceType.EspaX_Signal_Prioliste);

                // The keys are copied to a list first, so adding to the displayer inside the loop
                // does not change what is being iterated; only types in m_compatibleDeviceTypes
                // are added again with IsEnum set.
                foreach (DeviceType item in DeviceType_EnumDisplayer.ToDictionary<DeviceType>().Keys.ToList())
                {
                    if (m_compatibleDeviceTypes.Contains(item))
                    {
                        DeviceType_EnumDisplayer.Add(item, IsEnum: true);
                    }
                }

                Dictionary<DeviceType, string> dictionary_List_2 = DeviceType_EnumDisplayer.ToDictionary<DeviceType>();

                if (_isNewRegel)
                {
                    m_Regel.DeviceTypeValue = dictionary_List_2.Keys.First();
                }

                // Made editable only in this branch; the SYLELIA branch leaves
                // IsDeviceTypeEditable as the rule had it.
                m_Regel.IsDeviceTypeEditable = true;
            }
            else
            {
                // Sub-rules and other message types get a one-entry list holding the current type,
                // and the type is locked.
                DeviceType_EnumDisplayer.Clear();
                DeviceType_EnumDisplayer.Add(m_Regel.DeviceTypeValue);
                m_Regel.DeviceTypeValue = m_Regel.DeviceTypeValue;
                m_Regel.IsDeviceTypeEditable = false;
            }
        }

        /// <summary>
        /// Takes the name, the selected recipients and groups into the rule.
        /// </summary>
        private void CloseWindowOK_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            m_Regel.Regelname = tbRegelname.Text;
            // Option 2 means coming, option 3 going, anything else both; this mirrors the mapping
            // set in the constructor.
            m_Regel.CommingGoing = rbOption2.IsChecked == true ? Regel.CommingGoingEnum.Comming
                : rbOption3.IsChecked == true ? Regel.CommingGoingEnum.Going : Regel.CommingGoingEnum.CommingGoing;
            // New collections are built, so later moves in this window's lists do not touch the
            // rule's.
            m_Regel.IncludedEmpfänger = new ObservableCollection<Empfänger>(m_SelectedEmpänger);
            m_Regel.IncludedEmpfängerGruppe = new ObservableCollection<EmpfängerGruppe>(m_SelectedEmpängerGruppe);
            DialogResult = true;
            Close();
        }

        private void Add_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled while anything is marked in the available list box.
            e.CanExecute = lbAllItems.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Moves the recipients and groups marked in the available list to the selected list.
        /// </summary>
        private void Add_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // SelectedItems is copied first because removing an item from its source collection
            // also drops it from the list box's selection during the loop.
            foreach (object item in lbAllItems.SelectedItems.Cast<object>().ToList())
            {
                // Remove returns false for an item that is not in that list, so nothing is added
                // twice.
                if (item is Empfänger empfänger && m_AllEmpänger.Remove(empfänger))
                {
                    m_SelectedEmpänger.Add(empfänger);
                }
                else if (item is EmpfängerGruppe gruppe && m_AllEmpängerGruppe.Remove(gruppe))
                {
                    m_SelectedEmpängerGruppe.Add(gruppe);
                }
            }
            // Rechecks so the missing-recipient error clears once something is selected.
            VerificateRuleValidation();
        }

        private void Remove_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled while anything is marked in the selected list box.
            e.CanExecute = lbSelectedItems.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Moves the recipients and groups marked in the selected list back to the available list.
        /// </summary>
        private void Remove_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Copied first for the same reason as in Add.
            foreach (object item in lbSelectedItems.SelectedItems.Cast<object>().ToList())
            {
                if (item is Empfänger empfänger && m_SelectedEmpänger.Remove(empfänger))
                {
                    m_AllEmpänger.Add(empfänger);
                }
                else if (item is EmpfängerGruppe gruppe && m_SelectedEmpängerGruppe.Remove(gruppe))
                {
                    m_AllEmpängerGruppe.Add(gruppe);
                }
            }
            // Rechecks, as emptying the selected list can bring back the missing-recipient error
            // for a rule that does not block ESPA messages.
            VerificateRuleValidation();
        }

        /// <summary>
        /// The lists of the combo boxes: placeholders, ESPA-X signals, priorities, bed/ward and the
        /// ESPA output settings.
        /// </summary>
        private void InitializeEnumDisplayers()
        {
            // Each displayer lists the values of one enum type for the combo boxes bound to the
            // static properties.
            PlaceholderTyp_EnumDisplayer = new EnumDisplayer(typeof(Support.Placeholder.Placeholder.Type));
            EspaX_Signal_EmumDisplayer = new EnumDisplayer(typeof(ESPA_X_SIGNAL_ENUM));
            EspaX_Priority_EmumDisplayer = new EnumDisplayer(typeof(ESPA_X_PRIORITY_ENUM));
            Espa_Output_EmumDisplayer = new EnumDisplayer(typeof(ESPA_OUTPUTSETTING_ENUM));
            EspaX_Bed_Ward_EmumDisplayer = new EnumDisplayer(typeof(ESPA_X_BED_WARD_ENUM));
        }
    }
}
