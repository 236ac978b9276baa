/*
 * Implements a selection dialog that shows a searchable list of candidates and returns the item or
 * items the user picks. The caller sets the SelectionType in the constructor, then fills the data
 * properties (LogicFunc, selectedindex and the element and description lists) before showing the
 * form. On load, the function found by LogicFunc decides which categories appear in the upper
 * drop-down. The chosen category and the SelectionType make fillFilterList build the full
 * candidate list in m_itemlist. FilterCombobox then shows the part of that list that matches the
 * search text. Whether the user double-clicks an item or presses the button, the result goes into
 * SelectedElement and the form closes, so the caller reads SelectedElement afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace Controls
{
    //Fenster zur Eingabe oder Auswahl
    public partial class FormInSelect : Form
    {
        /// <summary>
        /// Blink speed levels numbered 0 to 2; this dialog's own lists do not use them, and the
        /// Frequenzy list uses the device enumeration instead.
        /// </summary>
        public enum Frequenz { Fast = 0, Normal = 1, Slow = 2 };
        /// <summary>
        /// Categories that can appear in the upper drop-down; fillFilterList receives one of them
        /// to pick which source list a SelectionType draws from.
        /// </summary>
        public enum PreSelection { Input, Output, Variable, Function, Macro, Interface, Flowbit, Direction, Unused, Operator, OutOption };
        /// <summary>
        /// Decides which kind of value the dialog offers; fillFilterList switches on it, and the ok
        /// button uses it to decide whether typed text can count as a number or as free text.
        /// </summary>
        public enum SelectionType
        {
            Link = 0,
            Input = 1,
            Output = 2,
            Legend = 3,
            LogicElement = 4,
            CallElement = 5,
            Jumptarget = 6,
            Loops = 7,
            Initcount = 8,
            Checkvalue = 9,
            Frequenzy = 10,
            Interrupt = 11,
            Number = 12,
            Text = 13,
            MacroInput = 14,
            MacroOutput = 15,
            MacroLink = 16,
            MacroFunc = 17,
            Interface = 18,
            Flowbit = 19,
            Meldercode = 20,
            Meldertyp = 21,
            Direction = 22,
            Operator = 23,
            OutOption = 24
        };
        /// <summary>
        /// Public field; the category handler uses a local variable of the same name, so that
        /// handler does not write to this field.
        /// </summary>
        public PreSelection preSelection;
        /// <summary>
        /// Stays false while the grey search hint is showing; the first click or key press clears
        /// the hint and sets it to true, and only after that does typing filter the list.
        /// </summary>
        private bool m_delete = false;
        private SelectionType m_seltype;
        private List<LogicElementContainer> m_list;
        /// <summary>
        /// Description text shown in the read-only box at the bottom; FormInSelect_Load looks it up
        /// and fillFilterList copies it into textBox1.
        /// </summary>
        private string m_filter;
        /// <summary>
        /// Mirrors the ListBox selection mode; the ok button reads it to decide between collecting
        /// all selected items and taking a single one.
        /// </summary>
        private bool m_multiselect = false;
        //von übergebener EingabeListe
        private ushort logFunc;
        /// <summary>
        /// When true, jump targets come from CallElementsMacro instead of CallElements.
        /// </summary>
        private bool m_macroLine;
        private List<MacroParameter> m_MacroParameters;
        private List<GlobVarElement> m_GlobalVarElements;
        private List<DeviceDescription.OperatorDesc> m_OperatorDescription;
        private List<DeviceDescription.FlowbitDesc> m_FlowbitDescription;
        private List<DeviceDescription.OutOptionDesc> m_OutOptions;
        private List<DeviceDescription.InterfaceDesc> m_InterfaceDescription;
        private List<DeviceDescription.DirectionDesc> m_DirectionDescription;
        private LogicTable m_LogicControl;
        private List<FuncAliasNameConnect> m_FuncList;
        private List<MacroKonfig> m_MacroList;
        private List<LogicElementContainer> m_CallElements;
        private List<LogicElementContainer> m_CallElementsMacro;
        private List<InputElement> m_InElements;
        private List<InterruptElement> m_InterElements;
        private List<OutputElement> m_OutElements;

        /// <summary>
        /// Zero-based position of the function input being edited; it indexes func.InputType and,
        /// after adding one, forms the description key.
        /// </summary>
        public int selectedindex = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<object> m_selected_element;
        /// <summary>
        /// Full, unfiltered candidate list for the current category; FilterCombobox never changes
        /// it and only hands a filtered copy to the ListBox.
        /// </summary>
        private List<object> m_itemlist;

        //Combobox- Eintrag ComboBox-item erstellen
        public class ComboboxItem
        {
            /// <summary>
            /// The attribute only hides the backing fields from debugger windows; the Text and
            /// Value properties stay visible.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string m_val;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private PreSelection m_pre_val;
            public ComboboxItem() { }
            public string Text { get => m_val; set => m_val = value; }
            public PreSelection Value { get => m_pre_val; set => m_pre_val = value; }
            /// <summary>
            /// The ComboBox calls ToString to get its display text, so each entry shows its
            /// resource text rather than the type name.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
            public PreSelection GetValue() { return Value; }
        }

        //Initialisierung
        public FormInSelect(SelectionType _seltype)
        {
            // Starts as an empty string so textBox1 shows nothing when no description is found on
            // load.
            m_filter = "";
            components = null;

            // The designer controls must exist before the Multiselect setter or any handler
            // touches m_combobox or comboBox1.
            InitializeComponent();
            m_seltype = _seltype;
        }
        //Getter- Setter
        public List<LogicElementContainer> LogicElements { get { return m_list; } set { m_list = value; } }
        /// <summary>
        /// Changing this also switches the ListBox, so MultiExtended lets the user select several
        /// items with Shift and Ctrl; set it after construction and before showing the form.
        /// </summary>
        public bool Multiselect
        {
            get { return m_multiselect; }
            set
            {
                m_multiselect = value;
                if (m_multiselect)
                    m_combobox.SelectionMode = SelectionMode.MultiExtended;
                else
                    m_combobox.SelectionMode = SelectionMode.One;
            }
        }
        public ushort LogicFunc { get { return logFunc; } set { logFunc = value; } }
        public bool IsMacroLine { get { return m_macroLine; } set { m_macroLine = value; } }
        public List<MacroParameter> MacroParameters { get { return m_MacroParameters; } set { m_MacroParameters = value; } }
        public List<GlobVarElement> GlobalVarElements { get { return m_GlobalVarElements; } set { m_GlobalVarElements = value; } }
        public List<DeviceDescription.OperatorDesc> OperatorDescription { get { return m_OperatorDescription; } set { m_OperatorDescription = value; } }
        public List<DeviceDescription.FlowbitDesc> FlowbitDescription { get { return m_FlowbitDescription; } set { m_FlowbitDescription = value; } }
        public List<DeviceDescription.OutOptionDesc> OutOptions { get { return m_OutOptions; } set { m_OutOptions = value; } }
        public List<DeviceDescription.InterfaceDesc> InterfaceDescription { get { return m_InterfaceDescription; } set { m_InterfaceDescription = value; } }
        public List<DeviceDescription.DirectionDesc> DirectionDescription { get { return m_DirectionDescription; } set { m_DirectionDescription = value; } }
        public LogicTable LogicControl { get { return m_LogicControl; } set { m_LogicControl = value; } }
        public List<FuncAliasNameConnect> FuncList { get { return m_FuncList; } set { m_FuncList = value; } }
        public List<MacroKonfig> MacroList { get { return m_MacroList; } set { m_MacroList = value; } }
        public List<LogicElementContainer> CallElements { get { return m_CallElements; } set { m_CallElements = value; } }
        public List<LogicElementContainer> CallElementsMacro { get { return m_CallElementsMacro; } set { m_CallElementsMacro = value; } }
        public List<InputElement> InElements { get { return m_InElements; } set { m_InElements = value; } }
        public List<InterruptElement> InterElements { get { return m_InterElements; } set { m_InterElements = value; } }
        public List<OutputElement> OutElements { get { return m_OutElements; } set { m_OutElements = value; } }
        public List<object> SelectedElement { get => m_selected_element; set => m_selected_element = value; }

        //Filtern der Liste
        private void FilterCombobox(string text)
        {
            // Wraps the search text in asterisks so it matches anywhere in the item text, for
            // example "in" turns into "*in*" and matches "Input3". An empty text turns into "**",
            // which matches every item. Like pattern characters typed by the user keep their
            // meaning: "?" stands for any one character and "#" for any digit.
            List<object> itm= m_itemlist.Where((item) => compare(item.ToString(), "*" + text + "*")).ToList();
            // Setting DataSource replaces the ListBox contents with the filtered copy, so the
            // ListBox selection starts over after each filter.
            m_combobox.DataSource = itm;
        }
        //Vergleich beim Filtern
        private bool compare(string text, string pattern)
        {
            // CompareMethod.Text makes the match ignore case, so "IN" and "in" find the same
            // items.
            return Microsoft.VisualBasic.CompilerServices.LikeOperator.LikeString(text, pattern, Microsoft.VisualBasic.CompareMethod.Text);
        }
        //Button(ok) beim Doppelklick
        private void m_combobox_DoubleClick(object sender, EventArgs e)
        {
            //in die Liste schreiben und fenster schliessen
            m_selected_element = new List<object>();
            // Takes only the single current item, even when Multiselect is on; multiple picks are
            // returned only through the ok button.
            m_selected_element.Add(m_combobox.SelectedItem);
            Close();
        }

        //beim Laden: Vorauswahl nach dem Eingangstyp der Funktion
        private void FormInSelect_Load(object sender, EventArgs e)
        {
            // Finds the description of the function being edited by its ID; FirstOrDefault gives
            // null when no function matches, and then the category drop-down stays empty.
            DeviceDescription.FunctionDescription func = LogicTable.m_devdes.ListOfFunctions.Where(f => f.ID == LogicFunc).FirstOrDefault();
            if (func != null)
                m_filter = LogicControl.GetDescription("" + func.enumLogFunc.ToString() + "" + (selectedindex + 1));
            // Shows the search hint in the text box; this raises TextChanged, but m_delete is
            // still false, so the list is not filtered by the hint text.
            m_textBox.Text = Properties.Resources.SearchHint;
            this.Text = Properties.Resources.SelectTitle;
            comboBox1.Enabled = true;
            if (func != null)
            {
                // Reads the declared type of the selected input; the branches below compare it and
                // build the category choices from the first branch that matches.
                string inputType = func.InputType[selectedindex];
                // Each branch adds the allowed categories and selects the first one; a branch that
                // offers only one category also disables the drop-down so it cannot be changed.
                if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelInput, Value = PreSelection.Input });
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelVariable, Value = PreSelection.Variable });
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelFunction, Value = PreSelection.Function });
                    comboBox1.SelectedIndex = 0;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelOutput, Value = PreSelection.Output });
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelFunction, Value = PreSelection.Function });
                    comboBox1.SelectedIndex = 0;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelMacro, Value = PreSelection.Macro });
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = false;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelInput, Value = PreSelection.Input });
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelOutput, Value = PreSelection.Output });
                    comboBox1.SelectedIndex = 0;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelInput, Value = PreSelection.Input });
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = false;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelUnused, Value = PreSelection.Unused });
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = false;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelUnused, Value = PreSelection.Unused });
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = false;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelUnused, Value = PreSelection.Unused });
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = false;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelFlowbit, Value = PreSelection.Flowbit });
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = false;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelFlowbit, Value = PreSelection.Flowbit });
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = false;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelVariable, Value = PreSelection.Variable });
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = false;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelVariable, Value = PreSelection.Variable });
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = false;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelUnused, Value = PreSelection.Unused });
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = false;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelUnused, Value = PreSelection.Unused });
                    comboBox1.SelectedIndex = 0;
                    // This branch also clears the search hint, so the text box starts empty
                    // instead of showing the grey hint.
                    m_textBox.Text = "";
                    comboBox1.Enabled = false;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelOutput, Value = PreSelection.Output });
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = false;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelInterface, Value = PreSelection.Interface });
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = false;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelOperator, Value = PreSelection.Operator });
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = false;
                }
                else if (inputType == "")
                {
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelOutOption, Value = PreSelection.OutOption });
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = false;
                }
                else
                {
                    // Any input type not matched above offers every category except Unused and
                    // OutOption.
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelInput, Value = PreSelection.Input });
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelOutput, Value = PreSelection.Output });
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelVariable, Value = PreSelection.Variable });
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelFunction, Value = PreSelection.Function });
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelMacro, Value = PreSelection.Macro });
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelInterface, Value = PreSelection.Interface });
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelFlowbit, Value = PreSelection.Flowbit });
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelDirection, Value = PreSelection.Direction });
                    comboBox1.Items.Add(new ComboboxItem { Text = Properties.Resources.SelOperator, Value = PreSelection.Operator });
                    comboBox1.SelectedIndex = 0;
                }
            }
            // Setting SelectedIndex above may already have filled the list through the category
            // handler; this call fills it again for the selected category and shows it without a
            // filter.
            if (comboBox1.SelectedItem != null && comboBox1.SelectedItem is ComboboxItem)
            {
                fillFilterList((comboBox1.SelectedItem as ComboboxItem).GetValue());
                FilterCombobox("");
            }
            // Grey marks the text as a hint; the click and key handlers switch the colour to black
            // once the hint is cleared.
            m_textBox.ForeColor = Color.Gray;
        }

        //beim Klick ins Textfeld
        private void m_textBox_Click(object sender, EventArgs e)
        {
            // Clears the hint only the first time, so later clicks keep whatever the user has
            // typed.
            if (m_delete == false)
            {
                m_textBox.ForeColor = Color.Black;
                m_textBox.Text = "";
                m_delete = true;
            }
        }
        //bei Tastendruck im Textfeld
        private void m_textBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Clearing the text here raises TextChanged while m_delete is still false, so the
            // empty text does not filter; the typed character then arrives and filters with
            // m_delete set.
            if (m_delete == false)
            {
                m_textBox.ForeColor = Color.Black;
                m_textBox.Text = "";
                m_delete = true;
            }
        }
        //bei Texteingabe: Liste filtern
        private void m_textBox_TextChanged(object sender, EventArgs e)
        {
            // The hint text is not a filter; filtering starts once the hint has been cleared.
            if (m_delete)
            {
                FilterCombobox(m_textBox.Text);
            }
        }
        //bei ok- Button
        private void m_button1_Click(object sender, EventArgs e)
        {
            // Branch order decides the result: multiselect first, then a non-empty list, then
            // typed text. For example, with SelectionType.Number and search text "200", nothing in
            // 0 to 127 matches, the list is empty, and the parsed 200 is returned.
            int number;
            if (m_multiselect)
            {
                m_selected_element = new List<object>();
                m_selected_element.AddRange(m_combobox.SelectedItems.Cast<object>());
            }
            else if (m_combobox.Items.Count > 0)
            {
                m_selected_element = new List<object>();
                m_selected_element.Add(m_combobox.SelectedItem);
            }
            else if (m_seltype == SelectionType.Number || m_seltype == SelectionType.Link || m_seltype == SelectionType.MacroLink)
            {
                // If the text does not parse as an integer, SelectedElement keeps its previous
                // value and the form still closes.
                if (int.TryParse(m_textBox.Text, out number))
                {
                    m_selected_element = new List<object>();
                    m_selected_element.Add(number);
                }
            }
            else if (m_seltype == SelectionType.Text)
            {
                m_selected_element = new List<object>();
                string sel = m_textBox.Text;
                m_selected_element.Add(sel);
            }

            Close();
        }

        //bei geändertem Combobox- Inhalt
        private void m_combobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Falls back to Input when no category entry is selected.
            PreSelection preSelection = PreSelection.Input;
            if (comboBox1.SelectedItem != null && comboBox1.SelectedItem is ComboboxItem item)
            {
                preSelection = item.GetValue();
            }
            // Rebuilds the source list for the new category and shows all of it; any text still in
            // the search box is not applied until it changes again.
            fillFilterList(preSelection);
            FilterCombobox("");
        }

        /// <summary>
        /// Returns a new, empty list on each call.
        /// </summary>
        private List<LogicElementContainer> getSubElementList()
        {
            List<LogicElementContainer> l = new List<LogicElementContainer>() ;
            return l;
        }

        //Filterliste bei geänderter Auswahl
        public void fillFilterList(PreSelection _selection)
        {
            // Shows the description found on load in the read-only box at the bottom.
            textBox1.Text = m_filter;
            // Each case replaces m_itemlist. A category that a case does not handle leaves the
            // list empty; for example, a Link selection with the Output category offers nothing.
            switch (m_seltype)
            {
                case SelectionType.MacroFunc:
                    m_itemlist = new List<object>();
                    m_itemlist.AddRange(m_MacroList.Select(item => item));
                    break;
                case SelectionType.Link:
                    m_itemlist = new List<object>();
                    if (_selection == PreSelection.Input)
                    {
                        m_itemlist.AddRange(m_InElements.Select((item) => item));
                    }
                    else if (_selection == PreSelection.Function)
                    {
                        m_itemlist.AddRange(m_list.Select(item => item));
                    }
                    else if (_selection == PreSelection.Variable)
                    {//GlobVarElement
                        m_itemlist.AddRange(m_GlobalVarElements.Select(item => item));
                    }
                    break;
                case SelectionType.MacroLink:
                    m_itemlist = new List<object>();
                    if (_selection == PreSelection.Function)
                    {
                        m_itemlist.AddRange(m_list.Select(item => item));
                    }
                    else if (_selection == PreSelection.Macro)
                    {
                        var args = m_MacroParameters.Where(item => item.paramType==MacroParameter.ParamType.MacroInput);
                        m_itemlist.AddRange(args.Select(item => item));
                    }
                    break;
                case SelectionType.Input:
                    m_itemlist = new List<object>();
                    if (_selection == PreSelection.Input)
                    {
                        // Replaces the list with a new projection of the inputs instead of adding
                        // to the empty list created above.
                        m_itemlist = m_InElements.Select(item => (object)item).ToList();
                    }
                    break;
                case SelectionType.Output:
                    m_itemlist = new List<object>();
                    if (_selection == PreSelection.Output)
                    {
                        m_itemlist.AddRange(m_OutElements.Select(item => item));
                    }
                    else if (_selection == PreSelection.Variable)
                    {//GlobVarElement
                        m_itemlist.AddRange(m_GlobalVarElements.Select(item => item));
                    }
                    break;
                case SelectionType.MacroOutput:
                    m_itemlist = new List<object>();
                    var macroconst =
                        m_MacroParameters.Where(item => item.paramType == MacroParameter.ParamType.MacroOutput);
                    m_itemlist.AddRange(macroconst.Select(item => item));
                    break;
                case SelectionType.Legend:
                    m_itemlist = new List<object>();
                    m_itemlist.AddRange(m_list.Select(item => item));
                    break;
                case SelectionType.CallElement:
                    m_itemlist = new List<object>();
                    if (_selection == PreSelection.Function)
                    {
                        m_itemlist.AddRange(m_FuncList.Select(item => item));
                    }
                    break;
                case SelectionType.LogicElement:
                    m_itemlist = new List<object>();
                    if (_selection == PreSelection.Function)
                    {
                        m_itemlist = m_list.Select(item => (object)item).ToList();
                    }
                    break;
                case SelectionType.Loops:
                    m_itemlist = new List<object>();
                    // Offers loop counts 1 to 9, while Initcount below offers 0 to 9.
                    for (int count = 1; count < 10; count = count + 1)
                    {
                        m_itemlist.Add(count);
                    }
                    break;
                case SelectionType.Initcount:
                    m_itemlist = new List<object>();
                    for (int count = 0; count < 10; count = count + 1)
                    {
                        m_itemlist.Add(count);
                    }
                    break;
                case SelectionType.Number:
                    m_itemlist = new List<object>();
                    // Offers the numbers 0 to 127; a number outside this range can still be typed
                    // and is taken by the ok button when the filter leaves the list empty.
                    for (int count = 0; count < 128; count = count + 1)
                    {
                        m_itemlist.Add(count);
                    }
                    break;
                case SelectionType.Checkvalue:
                    m_itemlist = new List<object> { false, true };
                    break;
                case SelectionType.Frequenzy:
                    // The order matches the Frequenz enumeration: fast, normal, slow.
                    m_itemlist = new List<object> { SYLELIA.System4000.eBlinkFrequency.BlinkFast, SYLELIA.System4000.eBlinkFrequency.BlinkNormal, SYLELIA.System4000.eBlinkFrequency.BlinkSlow };
                    break;
                case SelectionType.Direction:
                    m_itemlist = new List<object> { "im Uhrzeigersinn (+)", "Gegen den Uhrzeigersinn (-)" };
                    break;
                case SelectionType.Meldercode:
                    m_itemlist = new List<object>();
                    // Lists every value of the device enumeration in declaration order.
                    var codelist = Enum.GetValues(typeof(SYLELIA.System4000.codesEnum)).Cast<SYLELIA.System4000.codesEnum>();
                    m_itemlist.AddRange(codelist.Select(item => (object)item));
                    break;
                case SelectionType.Meldertyp:
                    m_itemlist = new List<object>();
                    var typelist = Enum.GetValues(typeof(SYLELIA.System4000.DeviceType)).Cast<SYLELIA.System4000.DeviceType>();
                    m_itemlist.AddRange(typelist.Select(item => (object)item));
                    break;
                case SelectionType.Interrupt:
                    m_itemlist = m_InterElements.Select(item => (object)item).ToList();
                    break;
                case SelectionType.Jumptarget:
                    // IsMacroLine decides whether jump targets come from the macro call list or
                    // the normal call list.
                    if (m_macroLine)
                    {
                        m_itemlist = m_CallElementsMacro.Select(item => (object)item).ToList();
                    }
                    else
                    {
                        m_itemlist = m_CallElements.Select(item => (object)item).ToList();
                    }
                    break;
                case SelectionType.Text:
                    // Left empty so that the ok button always takes the typed text for this type.
                    m_itemlist = new List<object>();
                    break;
                case SelectionType.MacroInput:
                    m_itemlist = new List<object>();
                    m_itemlist.AddRange(m_MacroParameters.Where(item => item.paramType == MacroParameter.ParamType.MacroInput));
                    break;
                case SelectionType.Interface:
                    // Only the names are listed, so the selection returns name strings rather than
                    // the description objects; the same holds for Flowbit, OutOption and Operator.
                    m_itemlist = m_InterfaceDescription.Select(item => (object)item.name).ToList();
                    break;
                case SelectionType.Flowbit:
                    m_itemlist = m_FlowbitDescription.Select(item => (object)item.name).ToList();
                    break;
                case SelectionType.OutOption:
                    m_itemlist = m_OutOptions.Select(item => (object)item.name).ToList();
                    break;
                case SelectionType.Operator:
                    m_itemlist = m_OperatorDescription.Select(item => (object)item.name).ToList();
                    break;
            }
        }
        #region Vom Windows Form-Designer generierter Code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Despite its name this is a ListBox holding the candidates; its DataSource is replaced
        /// each time the list is filtered.
        /// </summary>
        private ListBox m_combobox;
        private TextBox m_textBox;
        private Button m_button1;
        /// <summary>
        /// The DropDownList style only lets the user pick listed categories, and its
        /// SelectedIndexChanged event is handled by m_combobox_SelectedIndexChanged.
        /// </summary>
        private ComboBox comboBox1;
        /// <summary>
        /// Read-only, with no tab stop; it only displays the description text from m_filter.
        /// </summary>
        private TextBox textBox1;

        /// <summary>
        /// Creates and places the controls and connects their events; the Load event leads to
        /// FormInSelect_Load, which fills the category drop-down and the first list.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_combobox = new System.Windows.Forms.ListBox();
            this.m_textBox = new System.Windows.Forms.TextBox();
            this.m_button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // m_combobox
            // 
            this.m_combobox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_combobox.FormattingEnabled = true;
            this.m_combobox.Location = new System.Drawing.Point(12, 68);
            this.m_combobox.Name = "m_combobox";
            this.m_combobox.Size = new System.Drawing.Size(257, 394);
            this.m_combobox.TabIndex = 3;
            this.m_combobox.DoubleClick += new System.EventHandler(this.m_combobox_DoubleClick);
            // 
            // m_textBox
            // 
            this.m_textBox.Location = new System.Drawing.Point(12, 12);
            this.m_textBox.Name = "m_textBox";
            this.m_textBox.Size = new System.Drawing.Size(197, 20);
            this.m_textBox.TabIndex = 0;
            this.m_textBox.TabStop = false;
            this.m_textBox.Click += new System.EventHandler(this.m_textBox_Click);
            this.m_textBox.TextChanged += new System.EventHandler(this.m_textBox_TextChanged);
            this.m_textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_textBox_KeyDown);
            // 
            // m_button1
            // 
            this.m_button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_button1.Location = new System.Drawing.Point(214, 10);
            this.m_button1.Name = "m_button1";
            this.m_button1.Size = new System.Drawing.Size(55, 23);
            this.m_button1.TabIndex = 1;
            this.m_button1.Text = "Select";
            this.m_button1.UseVisualStyleBackColor = true;
            this.m_button1.Click += new System.EventHandler(this.m_button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(12, 41);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(257, 21);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.m_combobox_SelectedIndexChanged);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(12, 468);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(257, 25);
            this.textBox1.TabIndex = 4;
            this.textBox1.TabStop = false;
            // 
            // FormInSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 504);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.m_button1);
            this.Controls.Add(this.m_textBox);
            this.Controls.Add(this.m_combobox);
            this.MinimumSize = new System.Drawing.Size(297, 543);
            this.Name = "FormInSelect";
            this.ShowInTaskbar = false;
            this.Text = "FormInSelect";
            this.Load += new System.EventHandler(this.FormInSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
