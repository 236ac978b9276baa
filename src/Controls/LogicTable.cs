/*
 * Builds and edits a device's logic table as a WinForms control, keeping logic, macro, input,
 * output, interrupt and global-variable elements in collections that are exposed as properties.
 * The two private methods each create a LogicElement, fill its fields through helper calls, and
 * hand it to TagCloud.Call at a table index. They then pass a list of entries selected from
 * fixHeader to InstanceHolder0664.Call and return the next index. Both methods read the static
 * m_devdes, which is shared by all instances and must be set before either runs.
 */
using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows;
using System4000;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Linq;
using ExcelDataReader;
using System.Data;
using DataColumn = System.Data.DataColumn;
using DataSet = System.Data.DataSet;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Windows.Automation.Peers;
using Singletons;

namespace Controls
{
    /// <summary>
    /// LogicTable bindet eine Tabelle an den ObervableCollection um damit ein UI der Tabelle zu generieren
    /// </summary>
    public partial class LogicTable : System.Windows.Forms.UserControl
    {
        #region Params
        private ObservableCollection<LogicElement> tableItems;
        private ObservableCollection<LogicElement> macroTableItems;
        Dictionary<TKDIMTFuncAlias, List<MacroParameter>> functionMacroParameters;
        public List<OutputElement> m_outelements;
        private ObservableCollection<InputElement> inputItems;
        public List<OutputElement> m_outelementsMacro;
        public List<InputElement> m_inputelementsMacro;
        public List<InterruptElement> m_interruptelements;
        public List<GlobVarElement> m_globvarElements;
        private BindingList<LogicElement> bindingItems;
        public const int MAXVALUE = 500;
        /// <summary>
        /// Both offsets are static and writable and are read from IntConstants once, when the type
        /// is first used, so changing them affects every LogicTable.
        /// </summary>
        public static int INPUTOFFSET = IntConstants.Get(94476);
        public static int GLOBVAROFFSET = IntConstants.Get(94480);

        FixHeaderClass fixHeader;
        WELVIRELRootExt welvirelRoot;

        /// <summary>
        /// Static, so one device description serves every LogicTable; BuildMacroLogic and
        /// AddLogicLine dereference it without a null check.
        /// </summary>
        public static DeviceDescription m_devdes;

        public Dictionary<string, int> m_interfaceDict;

        public Dictionary<string, int> m_headerlinedict;

        public GlobalViewItem m_globalviewitem;

        public WELVIRELImportExport ImportExport;

        private static readonly Dictionary<string, int> interfaceLookup = InstanceHolder0730.Call();
        private static readonly Dictionary<string, int> headerLineLookup = InstanceHolder0730.Call();
        private static readonly Dictionary<string, int> configLookup = InstanceHolder0730.Call();
        private static readonly Dictionary<byte, LogicTable.FunctionElement> functionDictionary = DirectorHolder.Call();

        public ObservableCollection<LogicElement> m_table
        {
            get
            {
                return this.tableItems;
            }
            set { this.tableItems = value; }
        }

        public ObservableCollection<LogicElement> m_tableMacro
        {
            get
            {
                return this.macroTableItems;
            }
            set { macroTableItems = value; }
        }

        public ObservableCollection<InputElement> m_inputelements
        {
            get
            {
                return this.inputItems;
            }
            set { inputItems = value; }
        }

        public BindingList<LogicElement> m_bindinglist
        {
            get
            {
                return this.bindingItems;
            }
            set { bindingItems = value; }
        }

        /// <summary>
        /// Throws NullReferenceException if m_outelements has not been assigned; InCount has the
        /// same precondition on m_inputelements.
        /// </summary>
        public int OutCount
        {
            get { return m_outelements.Count; }
        }
        public int InCount
        {
            get { return this.m_inputelements.Count; }
        }

        private ObservableCollection<LogicElement> showTableItems;
        public ObservableCollection<LogicElement> ShowTable
        {
            // Creates the collection on first read, so ShowTable never returns null even if it was
            // never set.
            get
            {
                if (showTableItems == null)
                    showTableItems = new ObservableCollection<LogicElement>();

                return this.showTableItems;
            }
            set
            {
                ObservableCollection<LogicElement> newShowTable = value;
                // The setter copies the items into the existing collection rather than replacing
                // it, so anything bound to ShowTable keeps the same instance; a null value throws,
                // and a set before any get creates the collection first.
                if (showTableItems == null)
                    showTableItems = new ObservableCollection<LogicElement>();
                showTableItems.Clear();

                foreach (var item in newShowTable)
                {
                    showTableItems.Add(item);
                }
            }
        }
        #endregion

        #region Konstruktor
        public LogicTable()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Methoden
        private int BuildMacroLogic(object finvccvalue, object tvalidlogic, object cmprgtmaxvalue, object cmprgtmask, object cmprgtminvalue, object cmprgtphysiomax, object cmprgtphysiomin, object cmprgtvisibilitylogic, byte logicDest, int index)
        {
            var functionFilter = new FunctionIdFilter();
            functionFilter.FunctionId = logicDest;

            var elementMerge = new LogicElement(IntConstants.Get(91048) != 0);
            StaticHolder0546.Invoke(elementMerge, functionFilter.FunctionId);
            InputConnectorNoJump.Invoke(elementMerge, finvccvalue);
            InputConnectorTwoNoJump.Invoke(elementMerge, tvalidlogic);
            DialogHolder3.Invoke(elementMerge, cmprgtmaxvalue);
            StaticHolder0193.Invoke(elementMerge, cmprgtmask);
            Gauges.Invoke(elementMerge, cmprgtminvalue);
            InstanceHolder04613.Invoke(elementMerge, cmprgtphysiomax);
            FlagConnectorNoJump.Invoke(elementMerge, cmprgtphysiomin);
            InstanceHolder07913.Invoke(elementMerge, cmprgtvisibilitylogic);
            // The first function description that matches logicDest is required; with no match the
            // exception below is thrown before TagCloud.Call runs, so the element built above is
            // not placed in the table.
            var currentDesc = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(m_devdes.ListOfFunctions, x => functionFilter.MatchesFunctionId(x)));
            if (currentDesc == null)
                throw new Exception("FillReturnParaDict: Function description not found!");

            TagCloud.Call(this, index, elementMerge, (eTableIndexMacro)IntConstants.Get(91052), IntConstants.Get(91056) != 0);

            // jumpIndex marks the boundary for the alias scan below; because the test is strictly
            // greater, an entry whose _JumpLogic equals jumpIndex is left out.
            int jumpIndex = index + IntConstants.Get(91060);

            var aliasList = PebbleHolder.Call();
            // The count of fixHeader entries is computed again on every pass, and each entry is
            // fetched through Tints.Invoke by position.
            for (var ai = 0; ai < System.Linq.Enumerable.Count(ServiceHolder110.Invoke(fixHeader)); ai += 1)
            {
                // The table identifier is cast to byte before comparison, so only entries whose
                // low byte equals TABLEIDENT_MACRO are considered.
                if (((byte)Tints.Invoke(ServiceHolder110.Invoke(fixHeader), ai)._tableIdent) == TABLEIDENT_MACRO)
                {
                    if (Tints.Invoke(ServiceHolder110.Invoke(fixHeader), ai)._JumpLogic > jumpIndex)
                        aliasList.Add(((TKDIMTFuncAlias)Tints.Invoke(ServiceHolder110.Invoke(fixHeader), ai)));
                }
            }
            InstanceHolder0664.Call(this, aliasList, 7);

            // The returned index moves forward by a fixed constant no matter how many aliases were
            // collected; callers can use it as the index for the next line.
            return index + IntConstants.Get(91080);
        }

        private int AddLogicLine(string tablecount, int index, eTableIndexMacro tableIndex)
        {
            var chars = CharArrayFactory.CreateArray(11);
            // The entries are taken from fixHeader before the new element is handed to
            // TagCloud.Call, and only those with _tableIdent 3 are kept.
            var defs = ServiceHolder110.Invoke(this.fixHeader).Where(x => x._tableIdent == 3).ToList();

            // The element's flag is true only when tableIndex, taken as a byte, equals the
            // constant it is compared with.
            var element4 = new LogicElement((byte)tableIndex == IntConstants.Get(91088));
            // Requires a configuration entry with order 0x18f; without one, FirstOrDefault returns
            // null and reading .value throws.
            StaticHolder0546.Invoke(element4, InstanceHolder09011.Call(m_devdes.ListOfConfiguration.FirstOrDefault(x => x.order == 0x18f).value));
            InputConnectorNoJump.Invoke(element4, tablecount);

            // A negative index does not pick a position. The element goes to StaticHolder09.Call,
            // and the return value comes from InstanceHolder05.Call(this) plus a constant, so the
            // input index plays no part in the result.
            if (index < 0)
            {
                StaticHolder09.Call(this, element4, tableIndex);
                return StaticHolder1037.Invoke(InstanceHolder05.Call(this)) + IntConstants.Get(91100);
            }
            else
            {
                TagCloud.Call(this, index, element4, tableIndex, IntConstants.Get(91104) != 0);
                InstanceHolder0664.Call(this, defs, IntConstants.Get(91108));
                // On the positive path the next index is index plus a constant. For example, index
                // 0 returns that constant itself.
                return index + IntConstants.Get(91112);
            }
        }

        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
