/*
 * Builds the data model for a tree with one root node. The root holds three category nodes, for
 * recipients, recipient groups and rules, and each category owns its own observable list of
 * entries. InitMainLevelList creates that root with its three categories already attached, ready
 * for a view to bind to. The root joins its categories into one Children list. Recipient and group
 * entries update their display text and tooltip whenever their name is set. Every node type shown
 * derives from BaseInclude, whose DisplayText, ToolTipp, IsVisible and SetField the code uses.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using static System.Windows.Data.Binding;

namespace System4000
    {
    public class InitMainLevelList : ObservableCollection<MainLevel>
        {
        /// <summary>
        /// Produces a list with exactly one root item. The root's three category collections each
        /// receive one category node, named from the language resources. Those category nodes start
        /// with empty entry lists.
        /// </summary>
        public InitMainLevelList()
            {
            MainLevel maindummyItem = new MainLevel(Program_Language.InitMainLevelList_1);
            maindummyItem.EmpfängerAll_Collection.Add(new EmpfängerAll(Program_Language.InitMainLevelList_2));

            maindummyItem.EmpfängerGruppeAll_Collection.Add(new EmpfängerGruppeAll(Program_Language.InitMainLevelList_3));

            maindummyItem.RegelAll_Collection.Add(new RegelAll(Program_Language.InitMainLevelList_4));
            // The root is added only after its categories are attached, so anyone observing this
            // collection sees it complete from the first item.
            this.Add(maindummyItem);
            }

        }

    //ROOT ITEM
    public class MainLevel : BaseInclude
        {
        public MainLevel(string _displayText)
            {
            EmpfängerAll_Collection = new ObservableCollection<EmpfängerAll>();
            EmpfängerGruppeAll_Collection = new ObservableCollection<EmpfängerGruppeAll>();
            RegelAll_Collection = new ObservableCollection<RegelAll>();
            DisplayText = _displayText;
            // IsVisible becomes true only when the stored setting equals 1. Any other value, such
            // as 0 or 2, gives false.
            IsVisible = Properties.Settings.Default.Default_Element_Monitor_OnlyVisibleNodes == 1;
            }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObservableCollection<EmpfängerAll> _EmpfängerAll_Collection;
        /// <summary>
        /// The setter only swaps the field and raises no notification here. A Children list read
        /// earlier keeps pointing at the previous collection.
        /// </summary>
        public ObservableCollection<EmpfängerAll> EmpfängerAll_Collection
            {
            get { return _EmpfängerAll_Collection; }
            set { _EmpfängerAll_Collection = value; }
            }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObservableCollection<EmpfängerGruppeAll> _EmpfängerGruppeAll_Collection;
        public ObservableCollection<EmpfängerGruppeAll> EmpfängerGruppeAll_Collection
            {
            get { return _EmpfängerGruppeAll_Collection; }
            set { _EmpfängerGruppeAll_Collection = value; }
            }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObservableCollection<RegelAll> _RegelAll_Collection;
        public ObservableCollection<RegelAll> RegelAll_Collection
            {
            get { return _RegelAll_Collection; }
            set { _RegelAll_Collection = value; }
            }
        /// <summary>
        /// Each read builds a new CompositeCollection whose containers reference the current live
        /// collections. Items added to those collections later still show up through it, but
        /// replacing a collection via its setter does not.
        /// </summary>
        public System.Collections.IList Children
            {
            get
                {
                CompositeCollection ergebnis = new CompositeCollection();
                
                // The containers are added in this order, so a consumer sees all recipient
                // categories first, then group categories, then rule categories. For example, with
                // 1, 1 and 1 items, Children yields three entries in that order.
                CollectionContainer partEmpfängerAll = new CollectionContainer();
                partEmpfängerAll.Collection = this.EmpfängerAll_Collection;
                ergebnis.Add(partEmpfängerAll);

                CollectionContainer partEmpfängerGruppeAll = new CollectionContainer();
                partEmpfängerGruppeAll.Collection = this.EmpfängerGruppeAll_Collection;
                ergebnis.Add(partEmpfängerGruppeAll);

                CollectionContainer partRegelAll = new CollectionContainer();
                partRegelAll.Collection = this.RegelAll_Collection;
                ergebnis.Add(partRegelAll);

                return ergebnis;
                }
            }
            
        }

    //Empfänger, Emailadressen 
    public class EmpfängerAll : BaseInclude
        {
        public EmpfängerAll(string _displayText)
            {
            Empfänger_Collection = new ObservableCollection<Empfänger>();
            DisplayText = _displayText;
            }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObservableCollection<Empfänger> _Empfänger_Collection;

        public ObservableCollection<Empfänger> Empfänger_Collection
            {
            get { return _Empfänger_Collection; }
            set { _Empfänger_Collection = value; }
            }
        }

    public class Empfänger : BaseInclude
        {
        public Empfänger()
            {

            }
        /// <summary>
        /// Index is stored directly, without SetField, unlike the name properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Index;

        private string _Empfängername = "";
        private string _Empfängerziel = "";
        public string Empfängername
            {
            get { return _Empfängername; }
            // DisplayText and ToolTipp are set on every assignment, before SetField is called, so
            // the node's label follows the name. The tooltip is built from a label text, an error
            // text and the new value.
            set
                {
                this.DisplayText = value;
                this.ToolTipp = Global_Variablen.GetToolTippFromProperty(Program_Language.Property_Empfängername_Blank, Program_Language.Error_NodeNotFound, value);
                SetField(ref _Empfängername, value);
                }
            }
        public string Empfängerziel
            {
            get { return _Empfängerziel; }
            set { SetField(ref _Empfängerziel, value); }
            }

        public int Index
            {
            get { return _Index; }
            set { _Index = value; }
            }
        }

    //Benutzer ernannte Gruppen
    public class EmpfängerGruppeAll : BaseInclude
        {
        public EmpfängerGruppeAll(string _displayText)
            {
            EmpfängerGruppe_Collection = new ObservableCollection<EmpfängerGruppe>();
            DisplayText = _displayText;
            }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObservableCollection<EmpfängerGruppe> _EmpfängerGruppe_Collection;

        public ObservableCollection<EmpfängerGruppe> EmpfängerGruppe_Collection
            {
            get { return _EmpfängerGruppe_Collection; }
            set { _EmpfängerGruppe_Collection = value; }
            }
        }

    public class EmpfängerGruppe : BaseInclude
        {

        public EmpfängerGruppe()
            {
            // A new group starts with an empty member list, so IncludedEmpfänger is not null after
            // construction.
            IncludedEmpfänger = new ObservableCollection<Empfänger>();
            }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObservableCollection<Empfänger> _IncludedEmpfänger;

        public ObservableCollection<Empfänger> IncludedEmpfänger
            {
            get { return _IncludedEmpfänger; }
            set { _IncludedEmpfänger = value; }
            }

        private string _Gruppenname = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Index;

        public string Gruppenname
            {
            get { return _Gruppenname; }
            // Follows the same order as Empfängername: label and tooltip first, then SetField with
            // the group name.
            set
                {
                this.DisplayText = value;
                this.ToolTipp = Global_Variablen.GetToolTippFromProperty(Program_Language.Property_Gruppenname_Blank, Program_Language.Error_NodeNotFound, value);
                SetField(ref _Gruppenname, value);
                }
            }
        public int Index
            {
            get { return _Index; }
            set { _Index = value; }
            }

        }


    //Regel
    public class RegelAll : BaseInclude
        {
        public RegelAll(string _displayText)
            {
            Regel_Collection = new ObservableCollection<Regel>();
            DisplayText = _displayText;
            }

        /// <summary>
        /// This field, despite its different name, is the storage behind Regel_Collection.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObservableCollection<Regel> _Rule_Collection;

        public ObservableCollection<Regel> Regel_Collection
            {
            get { return _Rule_Collection; }
            set { _Rule_Collection = value; }
            }
        }


    }
