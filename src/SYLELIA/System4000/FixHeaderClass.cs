/*
 * Holds one device configuration as a fixed header (a 32-character KDF name, version bytes,
 * reserve bytes, a checksum and a list of data-field references) plus about sixty typed record
 * tables, each an ObservableCollection. The constructor creates every record table and hooks each
 * one to its own CollectionChanged handler, and every handler forwards to setupStructChanged. That
 * method gives zero-filled byte buffers to empty records that are added together with filled ones.
 * UpdateAllFieldNums and UpdateCodeList pass each record its 1-based position through
 * QuavidexDataBaseClass.UpdateDataFieldRefClass, and SetTextChanged sets one flag across the
 * tables that carry text. Further read-only alias properties and the generic GetMemory/WriteBytes
 * pair reach the same table instances, so a record added through any of these routes goes through
 * the same padding handler.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Collections.Specialized;
using System.Xml.Serialization;

namespace SYLELIA.System4000
{
    /// <summary>
    /// The Serializable attribute lets the runtime serializers write the whole object graph. The
    /// class itself does no I/O: it only holds the tables and the header values and keeps the
    /// tables consistent when records are added or renumbered.
    /// </summary>
    [Serializable()]
    public class FixHeaderClass
    {

        /// <summary>
        /// Backing store for the KDF property. It is a fixed 32-slot buffer in which an unused slot
        /// holds the char value 0. It is public, so code that writes here directly bypasses the
        /// 32-character check in the KDF setter, but it can never grow beyond 32 slots. Replacing
        /// the array itself would change the length that both KDF accessors loop over.
        /// </summary>
        public char[] _kdf = new char[32];

        /// <summary>
        /// Creates each record table and subscribes it before anything can be added. Because the
        /// subscription happens only here, a record added later through the property, an alias or
        /// WriteBytes passes through setupStructChanged. A collection assigned afterwards through a
        /// table's public setter carries no such handler.
        /// </summary>
        public FixHeaderClass()
        {

            // Aufgrund der dynamischen Tabellen nicht mit "ObservableCollection<BaseSleClass>" sondern [z.B.] mit "ObservableCollection<QUAVIDEXInfo>"
            QUAVIDEXAllgemeinList = new ObservableCollection<QUAVIDEXAllgemein>();
            // Each table gets its own named handler, although all of them do the same thing.
            // Keeping them separate lets a single table be given its own reaction later without
            // touching the others. The pattern of creating the table and then subscribing it
            // repeats for every table below.
            QUAVIDEXAllgemeinList.CollectionChanged += QUAVIDEXAllgemeinList_CollectionChanged;

            QUAVIDEXCodeList = new ObservableCollection<QUAVIDEXCode>();
            QUAVIDEXCodeList.CollectionChanged += QUAVIDEXCodeList_CollectionChanged;

            QUAVIDEXSysTextList = new ObservableCollection<QUAVIDEXSysText>();
            QUAVIDEXSysTextList.CollectionChanged += QUAVIDEXSysTextList_CollectionChanged;

            QUAVIDEXInfoList = new ObservableCollection<QUAVIDEXInfo>();
            QUAVIDEXInfoList.CollectionChanged += QUAVIDEXInfoList_CollectionChanged;

            QUAVIDEXOutputList = new ObservableCollection<QUAVIDEXOutput>();
            QUAVIDEXOutputList.CollectionChanged += QUAVIDEXOutputList_CollectionChanged;

            QUAVIDEXSioList = new ObservableCollection<QUAVIDEXSio>();
            QUAVIDEXSioList.CollectionChanged += QUAVIDEXSioList_CollectionChanged;

            QUAVIDEXAppKonfigList = new ObservableCollection<QUAVIDEXAppKonfig>();
            QUAVIDEXAppKonfigList.CollectionChanged += QUAVIDEXAppKonfigList_CollectionChanged;

            QUAVIDEXQuadanorTableList = new ObservableCollection<QUAVIDEXQuadanorTable>();
            QUAVIDEXQuadanorTableList.CollectionChanged += QUAVIDEXQuadanorTableList_CollectionChanged;

            QUAVIDEXDualList = new ObservableCollection<QUAVIDEXDual>();
            QUAVIDEXDualList.CollectionChanged += QUAVIDEXDualList_CollectionChanged;

            QUAVIDEXLogoImageList = new ObservableCollection<QUAVIDEXLogoImage>();
            QUAVIDEXLogoImageList.CollectionChanged += QUAVIDEXLogoImageList_CollectionChanged;

            QUAVIDEXGrafikCharsetList = new ObservableCollection<QUAVIDEXGrafikCharset>();
            QUAVIDEXGrafikCharsetList.CollectionChanged += QUAVIDEXGrafikCharsetList_CollectionChanged;

            QUAVIDEXFbfFilterList = new ObservableCollection<QUAVIDEXFbfFilter>();
            QUAVIDEXFbfFilterList.CollectionChanged += QUAVIDEXFbfFilterList_CollectionChanged;

            QUAVIDEXEventFilterList = new ObservableCollection<QUAVIDEXEventFilter>();
            QUAVIDEXEventFilterList.CollectionChanged += QUAVIDEXEventFilterList_CollectionChanged;

            QUAVIDEXCmdFilterList = new ObservableCollection<QUAVIDEXCmdFilter>();
            QUAVIDEXCmdFilterList.CollectionChanged += QUAVIDEXCmdFilterList_CollectionChanged;

            QUAVIDEXDualTopologieList = new ObservableCollection<QUAVIDEXDualTopologie>();
            QUAVIDEXDualTopologieList.CollectionChanged += QUAVIDEXDualTopologieList_CollectionChanged;

            QUAVIDEXBedienungList = new ObservableCollection<QUAVIDEXBedienung>();
            QUAVIDEXBedienungList.CollectionChanged += QUAVIDEXBedienungList_CollectionChanged;

            QUAVIDEXAnsteuerbedingungList = new ObservableCollection<QUAVIDEXAnsteuerbedingung>();
            QUAVIDEXAnsteuerbedingungList.CollectionChanged += QUAVIDEXAnsteuerbedingungList_CollectionChanged;

            QUAVIDEXTasteList = new ObservableCollection<QUAVIDEXTaste>();
            QUAVIDEXTasteList.CollectionChanged += QUAVIDEXTasteList_CollectionChanged;

            QUAVIDEXNfcTagList = new ObservableCollection<QUAVIDEXNfcTag>();
            QUAVIDEXNfcTagList.CollectionChanged += QUAVIDEXNfcTagList_CollectionChanged;

            QUAVIDEXLedList = new ObservableCollection<QUAVIDEXLed>();
            QUAVIDEXLedList.CollectionChanged += QUAVIDEXLedList_CollectionChanged;

            QUAVIDEXGruppenintervallList = new ObservableCollection<QUAVIDEXGruppenintervall>();
            QUAVIDEXGruppenintervallList.CollectionChanged += QUAVIDEXGruppenintervallList_CollectionChanged;

            QUAVIDEXSteuergruppenintervallList = new ObservableCollection<QUAVIDEXSteuergruppenintervall>();
            QUAVIDEXSteuergruppenintervallList.CollectionChanged += QUAVIDEXSteuergruppenintervallList_CollectionChanged;

            QUAVIDEXZentralenintervallList = new ObservableCollection<QUAVIDEXZentralenintervall>();
            QUAVIDEXZentralenintervallList.CollectionChanged += QUAVIDEXZentralenintervallList_CollectionChanged;

            QUAVIDEXDriverQuadanorTableList = new ObservableCollection<QUAVIDEXDriverQuadanorTable>();
            QUAVIDEXDriverQuadanorTableList.CollectionChanged += QUAVIDEXDriverQuadanorTableList_CollectionChanged;

            QUAVIDEXDriverPanelGrpTableList = new ObservableCollection<QUAVIDEXDriverPanelGrpTable>();
            QUAVIDEXDriverPanelGrpTableList.CollectionChanged += QUAVIDEXDriverPanelGrpTableList_CollectionChanged;

            QUAVIDEXDriverZoneRangeList = new ObservableCollection<QUAVIDEXDriverZoneRange>();
            QUAVIDEXDriverZoneRangeList.CollectionChanged += QUAVIDEXDriverZoneRangeList_CollectionChanged;

            // Both string tables are created and hooked like the rest, even though their handlers
            // come last in the file. Their position in the constructor has no effect on behaviour,
            // since the tables are independent of each other.
            QUAVIDEXStringList = new ObservableCollection<QUAVIDEXString>();
            QUAVIDEXStringList.CollectionChanged += QUAVIDEXStringList_CollectionChanged;

            QUAVIDEXString16List = new ObservableCollection<QUAVIDEXString16>();
            QUAVIDEXString16List.CollectionChanged += QUAVIDEXString16List_CollectionChanged;

            QUAVIDEXDriverNtfConvTableList = new ObservableCollection<QUAVIDEXDriverNtfConvTable>();
            QUAVIDEXDriverNtfConvTableList.CollectionChanged += QUAVIDEXDriverNtfConvTableList_CollectionChanged;

            QUAVIDEXOutputSettingsList = new ObservableCollection<QUAVIDEXOutputSettings>();
            QUAVIDEXOutputSettingsList.CollectionChanged += QUAVIDEXOutputSettingsList_CollectionChanged;

            QUAVIDEXSettingsRuleRelationList = new ObservableCollection<QUAVIDEXSettingsRuleRelation>();
            QUAVIDEXSettingsRuleRelationList.CollectionChanged += QUAVIDEXSettingsRuleRelationList_CollectionChanged;

            QUAVIDEXSettingsExclRelationList = new ObservableCollection<QUAVIDEXSettingsExclRelation>();
            QUAVIDEXSettingsExclRelationList.CollectionChanged += QUAVIDEXSettingsExclRelationList_CollectionChanged;

            QUAVIDEXExtProtRegelList = new ObservableCollection<QUAVIDEXExtProtRegel>();
            QUAVIDEXExtProtRegelList.CollectionChanged += QUAVIDEXExtProtRegelList_CollectionChanged;

            QUAVIDEXExtProtAusnahmeList = new ObservableCollection<QUAVIDEXExtProtAusnahme>();
            QUAVIDEXExtProtAusnahmeList.CollectionChanged += QUAVIDEXExtProtAusnahmeList_CollectionChanged;

            QUAVIDEXExtProtPagerList = new ObservableCollection<QUAVIDEXExtProtPager>();
            QUAVIDEXExtProtPagerList.CollectionChanged += QUAVIDEXExtProtPagerList_CollectionChanged;

            QUAVIDEXExtProtPagerGrpList = new ObservableCollection<QUAVIDEXExtProtPagerGrp>();
            QUAVIDEXExtProtPagerGrpList.CollectionChanged += QUAVIDEXExtProtPagerGrpList_CollectionChanged;

            QUAVIDEXPagerRuleRelationList = new ObservableCollection<QUAVIDEXPagerRuleRelation>();
            QUAVIDEXPagerRuleRelationList.CollectionChanged += QUAVIDEXPagerRuleRelationList_CollectionChanged;

            QUAVIDEXPagerExclRelationList = new ObservableCollection<QUAVIDEXPagerExclRelation>();
            QUAVIDEXPagerExclRelationList.CollectionChanged += QUAVIDEXPagerExclRelationList_CollectionChanged;

            QUAVIDEXPagerGrpZuPagerList = new ObservableCollection<QUAVIDEXPagerGrpZuPager>();
            QUAVIDEXPagerGrpZuPagerList.CollectionChanged += QUAVIDEXPagerGrpZuPagerList_CollectionChanged;

            QUAVIDEXTextTriggerList = new ObservableCollection<QUAVIDEXTextTrigger>();
            QUAVIDEXTextTriggerList.CollectionChanged += QUAVIDEXTextTriggerList_CollectionChanged;

            QUAVIDEXTriggerRuleRelationList = new ObservableCollection<QUAVIDEXTriggerRuleRelation>();
            QUAVIDEXTriggerRuleRelationList.CollectionChanged += QUAVIDEXTriggerRuleRelationList_CollectionChanged;

            QUAVIDEXTriggerExclRelationList = new ObservableCollection<QUAVIDEXTriggerExclRelation>();
            QUAVIDEXTriggerExclRelationList.CollectionChanged += QUAVIDEXTriggerExclRelationList_CollectionChanged;

            // The TKDIMT tables follow the same create-then-subscribe pattern as the QUAVIDEX
            // tables. For setupStructChanged there is no difference between the two families:
            // every added item only needs to be a Collective with a Bytes list.
            TKDIMTOutList = new ObservableCollection<TKDIMTOut>();
            TKDIMTOutList.CollectionChanged += TKDIMTOutList_CollectionChanged;

            TKDIMTInList = new ObservableCollection<TKDIMTIn>();
            TKDIMTInList.CollectionChanged += TKDIMTInList_CollectionChanged;

            TKDIMTLogicList = new ObservableCollection<TKDIMTLogic>();
            TKDIMTLogicList.CollectionChanged += TKDIMTLogicList_CollectionChanged;

            TKDIMTLogicMacroList = new ObservableCollection<TKDIMTLogicMacro>();
            TKDIMTLogicMacroList.CollectionChanged += TKDIMTLogicMacroList_CollectionChanged;

            TKDIMTFuncAliasList = new ObservableCollection<TKDIMTFuncAlias>();
            TKDIMTFuncAliasList.CollectionChanged += TKDIMTFuncAliasList_CollectionChanged;

            TKDIMTHWConfIOList = new ObservableCollection<TKDIMTHWConfIO>();
            TKDIMTHWConfIOList.CollectionChanged += TKDIMTHWConfIOList_CollectionChanged;

            TKDIMTHWConfProcList = new ObservableCollection<TKDIMTHWConfProc>();
            TKDIMTHWConfProcList.CollectionChanged += TKDIMTHWConfProcList_CollectionChanged;

            TKDIMTInterruptList = new ObservableCollection<TKDIMTInterrupt>();
            TKDIMTInterruptList.CollectionChanged += TKDIMTInterruptList_CollectionChanged;

            TKDIMTConfList = new ObservableCollection<TKDIMTConf>();
            TKDIMTConfList.CollectionChanged += TKDIMTConfList_CollectionChanged;

            TKDIMTConnectEntryList = new ObservableCollection<TKDIMTConnectEntry>();
            TKDIMTConnectEntryList.CollectionChanged += TKDIMTConnectEntryList_CollectionChanged;

            // The text-related tables are hooked like the others. Any empty record inserted
            // alongside filled ones therefore gets a zero buffer of the filled records' length.
            QUAVIDEXObjTextList = new ObservableCollection<QUAVIDEXObjText>();
            QUAVIDEXObjTextList.CollectionChanged += QUAVIDEXObjTextList_CollectionChanged;

            QUAVIDEXAllTextStringsList = new ObservableCollection<QUAVIDEXAllTextStrings>();
            QUAVIDEXAllTextStringsList.CollectionChanged += QUAVIDEXAllTextStringsList_CollectionChanged;

            QUAVIDEXAllObjTextsList = new ObservableCollection<QUAVIDEXAllObjTexts>();
            QUAVIDEXAllObjTextsList.CollectionChanged += QUAVIDEXAllObjTextsList_CollectionChanged;

            QUAVIDEXNewObjTextList = new ObservableCollection<QUAVIDEXNewObjText>();
            QUAVIDEXNewObjTextList.CollectionChanged += QUAVIDEXNewObjTextList_CollectionChanged;

            QUAVIDEXGlobalTextList = new ObservableCollection<QUAVIDEXGlobalText>();
            QUAVIDEXGlobalTextList.CollectionChanged += QUAVIDEXGlobalTextList_CollectionChanged;

            QUAVIDEXAdditionalGrafikCharsetList = new ObservableCollection<QUAVIDEXAdditionalGrafikCharset>();
            QUAVIDEXAdditionalGrafikCharsetList.CollectionChanged += QUAVIDEXAdditionalGrafikCharsetList_CollectionChanged;


            // Legend and procedure-definition tables are also renumbered by UpdateAllFieldNums.
            // Legend records are part of the SetTextChanged sweep as well.
            TKDIMTLegendList = new ObservableCollection<TKDIMTLegend>();
            TKDIMTLegendList.CollectionChanged += TKDIMTLegendList_CollectionChanged;

            TKDIMTProcDefList = new ObservableCollection<TKDIMTProcDef>();
            TKDIMTProcDefList.CollectionChanged += TKDIMTProcDefList_CollectionChanged;

            // This is the last of the record tables with a change handler. KDFAdditionalLanguages,
            // which is initialised at its declaration further down, gets none, so its records are
            // never padded.
            QUAVIDEXModbusObjList = new ObservableCollection<QUAVIDEXModbusObj>();
            QUAVIDEXModbusObjList.CollectionChanged += QUAVIDEXModbusObjList_CollectionChanged;

            // A list of lists with no change handler. Items added here, or to its inner lists, are
            // never padded or renumbered by this class.
            DefaultClassList = new ObservableCollection<ObservableCollection<DefaultClass>>();
            // The data-field reference list is created once here and is exposed only through the
            // read-only DataFieldClassList property. The instance therefore stays the same for the
            // object's lifetime, and callers can change only its contents.
            _DataFieldClassList = new ObservableCollection<DataFieldClass>();
        }

        // Aufgrund der dynamischen Tabellen nicht mit "ObservableCollection<BaseSleClass>" sondern [z.B.] mit "ObservableCollection<QUAVIDEXInfo>"
        public ObservableCollection<QUAVIDEXAllgemein> QUAVIDEXAllgemeinList { get; set; }
        /// <summary>
        /// Every table property has a public setter. Assigning a new collection drops the handler
        /// that the constructor attached to the old one. It also makes the alias properties below
        /// return the new instance, because they read the property on every access.
        /// </summary>
        public ObservableCollection<QUAVIDEXCode> QUAVIDEXCodeList { get; set; }
        public ObservableCollection<QUAVIDEXSysText> QUAVIDEXSysTextList { get; set; }
        public ObservableCollection<QUAVIDEXInfo> QUAVIDEXInfoList { get; set; }
        public ObservableCollection<QUAVIDEXOutput> QUAVIDEXOutputList { get; set; }
        public ObservableCollection<QUAVIDEXSio> QUAVIDEXSioList { get; set; }
        public ObservableCollection<QUAVIDEXAppKonfig> QUAVIDEXAppKonfigList { get; set; }
        public ObservableCollection<QUAVIDEXQuadanorTable> QUAVIDEXQuadanorTableList { get; set; }
        public ObservableCollection<QUAVIDEXDual> QUAVIDEXDualList { get; set; }
        public ObservableCollection<QUAVIDEXLogoImage> QUAVIDEXLogoImageList { get; set; }
        public ObservableCollection<QUAVIDEXGrafikCharset> QUAVIDEXGrafikCharsetList { get; set; }
        public ObservableCollection<QUAVIDEXFbfFilter> QUAVIDEXFbfFilterList { get; set; }
        public ObservableCollection<QUAVIDEXEventFilter> QUAVIDEXEventFilterList { get; set; }
        public ObservableCollection<QUAVIDEXCmdFilter> QUAVIDEXCmdFilterList { get; set; }
        public ObservableCollection<QUAVIDEXDualTopologie> QUAVIDEXDualTopologieList { get; set; }
        public ObservableCollection<QUAVIDEXBedienung> QUAVIDEXBedienungList { get; set; }
        public ObservableCollection<QUAVIDEXAnsteuerbedingung> QUAVIDEXAnsteuerbedingungList { get; set; }
        public ObservableCollection<QUAVIDEXTaste> QUAVIDEXTasteList { get; set; }
        public ObservableCollection<QUAVIDEXNfcTag> QUAVIDEXNfcTagList { get; set; }
        public ObservableCollection<QUAVIDEXLed> QUAVIDEXLedList { get; set; }
        public ObservableCollection<QUAVIDEXGruppenintervall> QUAVIDEXGruppenintervallList { get; set; }
        public ObservableCollection<QUAVIDEXSteuergruppenintervall> QUAVIDEXSteuergruppenintervallList { get; set; }
        public ObservableCollection<QUAVIDEXZentralenintervall> QUAVIDEXZentralenintervallList { get; set; }
        public ObservableCollection<QUAVIDEXDriverQuadanorTable> QUAVIDEXDriverQuadanorTableList { get; set; }
        public ObservableCollection<QUAVIDEXDriverPanelGrpTable> QUAVIDEXDriverPanelGrpTableList { get; set; }
        public ObservableCollection<QUAVIDEXDriverZoneRange> QUAVIDEXDriverZoneRangeList { get; set; }
        /// <summary>
        /// QUAVIDEXStringList and QUAVIDEXString16List are separate tables with separate element
        /// types. GetMemory&lt;T&gt; matches the exact generic type, so each type resolves only to
        /// its own table.
        /// </summary>
        public ObservableCollection<QUAVIDEXString> QUAVIDEXStringList { get; set; }
        public ObservableCollection<QUAVIDEXString16> QUAVIDEXString16List { get; set; }
        public ObservableCollection<QUAVIDEXDriverNtfConvTable> QUAVIDEXDriverNtfConvTableList { get; set; }
        public ObservableCollection<QUAVIDEXOutputSettings> QUAVIDEXOutputSettingsList { get; set; }
        public ObservableCollection<QUAVIDEXSettingsRuleRelation> QUAVIDEXSettingsRuleRelationList { get; set; }
        public ObservableCollection<QUAVIDEXSettingsExclRelation> QUAVIDEXSettingsExclRelationList { get; set; }
        public ObservableCollection<QUAVIDEXExtProtRegel> QUAVIDEXExtProtRegelList { get; set; }
        public ObservableCollection<QUAVIDEXExtProtAusnahme> QUAVIDEXExtProtAusnahmeList { get; set; }
        public ObservableCollection<QUAVIDEXExtProtPager> QUAVIDEXExtProtPagerList { get; set; }
        public ObservableCollection<QUAVIDEXExtProtPagerGrp> QUAVIDEXExtProtPagerGrpList { get; set; }
        public ObservableCollection<QUAVIDEXPagerRuleRelation> QUAVIDEXPagerRuleRelationList { get; set; }
        public ObservableCollection<QUAVIDEXPagerExclRelation> QUAVIDEXPagerExclRelationList { get; set; }
        public ObservableCollection<QUAVIDEXPagerGrpZuPager> QUAVIDEXPagerGrpZuPagerList { get; set; }
        public ObservableCollection<QUAVIDEXTextTrigger> QUAVIDEXTextTriggerList { get; set; }
        public ObservableCollection<QUAVIDEXTriggerRuleRelation> QUAVIDEXTriggerRuleRelationList { get; set; }
        public ObservableCollection<QUAVIDEXTriggerExclRelation> QUAVIDEXTriggerExclRelationList { get; set; }
        /// <summary>
        /// The TKDIMTIn table has three aliases (In, Ins, InListe). GetMemory may therefore meet
        /// several properties of type ObservableCollection&lt;TKDIMTIn&gt;, but all of them return
        /// this same instance.
        /// </summary>
        public ObservableCollection<TKDIMTOut> TKDIMTOutList { get; set; }
        public ObservableCollection<TKDIMTIn> TKDIMTInList { get; set; }
        public ObservableCollection<TKDIMTLogic> TKDIMTLogicList { get; set; }
        public ObservableCollection<TKDIMTLogicMacro> TKDIMTLogicMacroList { get; set; }
        public ObservableCollection<TKDIMTFuncAlias> TKDIMTFuncAliasList { get; set; }
        public ObservableCollection<TKDIMTHWConfIO> TKDIMTHWConfIOList { get; set; }
        public ObservableCollection<TKDIMTHWConfProc> TKDIMTHWConfProcList { get; set; }
        public ObservableCollection<TKDIMTInterrupt> TKDIMTInterruptList { get; set; }
        public ObservableCollection<TKDIMTConf> TKDIMTConfList { get; set; }
        public ObservableCollection<TKDIMTConnectEntry> TKDIMTConnectEntryList { get; set; }
        public ObservableCollection<QUAVIDEXObjText> QUAVIDEXObjTextList { get; set; }

        public ObservableCollection<QUAVIDEXAllTextStrings> QUAVIDEXAllTextStringsList { get; set; }
        public ObservableCollection<QUAVIDEXAllObjTexts> QUAVIDEXAllObjTextsList { get; set; }
        public ObservableCollection<QUAVIDEXNewObjText> QUAVIDEXNewObjTextList { get; set; }
        public ObservableCollection<QUAVIDEXGlobalText> QUAVIDEXGlobalTextList { get; set; }

        public ObservableCollection<QUAVIDEXAdditionalGrafikCharset> QUAVIDEXAdditionalGrafikCharsetList { get; set; }


        public ObservableCollection<TKDIMTLegend> TKDIMTLegendList { get; set; }
        public ObservableCollection<TKDIMTProcDef> TKDIMTProcDefList { get; set; }
        public ObservableCollection<QUAVIDEXModbusObj> QUAVIDEXModbusObjList { get; set; }

        /// <summary>
        /// Each element is itself a collection of DefaultClass. Nothing in this class fills it or
        /// reads from it.
        /// </summary>
        public ObservableCollection<ObservableCollection<DefaultClass>> DefaultClassList { get; set; }
        /// <summary>
        /// This is a private auto-property, so Type.GetProperties() with no binding flags does not
        /// list it. GetMemory reaches this collection only through the public DataFieldClassList
        /// getter.
        /// </summary>
        private ObservableCollection<DataFieldClass> _DataFieldClassList { get; set; }

        /// <summary>
        /// Every handler in this group passes sender and event arguments straight to
        /// setupStructChanged. A change to one table never affects another.
        /// </summary>
        private void QUAVIDEXAllgemeinList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e); 
        }

        private void QUAVIDEXCodeList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e); 
        }

        private void QUAVIDEXSysTextList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXInfoList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e); 
        }

        private void QUAVIDEXOutputList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXSioList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e); 
        }

        private void QUAVIDEXAppKonfigList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXQuadanorTableList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXDualList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXLogoImageList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXGrafikCharsetList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXFbfFilterList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXEventFilterList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXCmdFilterList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXDualTopologieList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }
        private void QUAVIDEXBedienungList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXAnsteuerbedingungList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXTasteList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }
        private void QUAVIDEXNfcTagList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }
        private void QUAVIDEXLedList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXGruppenintervallList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXSteuergruppenintervallList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXZentralenintervallList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXDriverQuadanorTableList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXDriverPanelGrpTableList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXDriverZoneRangeList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXDriverNtfConvTableList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXOutputSettingsList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXSettingsRuleRelationList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }
        private void QUAVIDEXSettingsExclRelationList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXExtProtRegelList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXExtProtAusnahmeList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXExtProtPagerList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXExtProtPagerGrpList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXPagerRuleRelationList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXPagerExclRelationList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXPagerGrpZuPagerList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXTextTriggerList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXTriggerRuleRelationList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXTriggerExclRelationList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void TKDIMTOutList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        /// <summary>
        /// This handler, like those for FuncAlias, ObjText, AllTextStrings, NewObjText, ModbusObj,
        /// String and String16, is public. Outside code can call it directly, and that runs the
        /// same padding logic on whatever event arguments it passes.
        /// </summary>
        public void TKDIMTInList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void TKDIMTLogicList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void TKDIMTLogicMacroList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        public void TKDIMTFuncAliasList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void TKDIMTHWConfIOList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void TKDIMTHWConfProcList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void TKDIMTInterruptList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void TKDIMTConfList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void TKDIMTConnectEntryList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        public void QUAVIDEXObjTextList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        public void QUAVIDEXAllTextStringsList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXAllObjTextsList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        public void QUAVIDEXNewObjTextList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXGlobalTextList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void QUAVIDEXAdditionalGrafikCharsetList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void TKDIMTLegendList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        private void TKDIMTProcDefList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        public void QUAVIDEXModbusObjList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        /// <summary>
        /// The string-table handlers sit at the end but behave exactly like the others. The order
        /// of the handlers in the file has no effect.
        /// </summary>
        public void QUAVIDEXStringList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        public void QUAVIDEXString16List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            setupStructChanged(sender, e);
        }

        /// <summary>
        /// Makes empty records that arrive in the same add event as filled ones take the filled
        /// records' byte length, with zeros as content. For example, one event carrying three
        /// records with Bytes counts 12, 0 and 12 leaves the middle record with twelve zero bytes.
        /// Remove, Replace, Move and Reset events are ignored, so a record set through the indexer
        /// is never padded.
        /// </summary>
        private void setupStructChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add events carry records that may need a buffer. Any other action returns
            // without touching anything.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // Cast<Collective> requires every added item to be a Collective, otherwise it
                // throws InvalidCastException. A null item would fail with a
                // NullReferenceException at item.Bytes. Filled records are those whose Bytes list
                // has at least one entry.
                List<Collective> filledItems = e.NewItems.Cast<Collective>().ToList().Where(item => item.Bytes.Count > 0).ToList();
                // With no filled record in the event there is no length to copy, so empty records
                // stay empty. This is also the case for an event carrying a single record, which
                // is what a plain Add or Insert raises.
                if (filledItems.Count > 0)
                {
                    // Selects the records the buffer is meant for. It re-enumerates NewItems
                    // rather than splitting the first list, which gives the same items.
                    List<Collective> emptyItems = e.NewItems.Cast<Collective>().ToList().Where(item => item.Bytes.Count == 0).ToList();
                    // The length comes from the first filled record only. If the filled records
                    // differ, say 8 and 16 bytes, every empty record gets 8.
                    int size = filledItems.First().Bytes.Count;
                    // Only records whose Bytes count is exactly zero are replaced. Filled records,
                    // including those shorter than the chosen size, keep their own lists.
                    foreach (Collective item in emptyItems)
                    {
                        // new byte[size] is zero-initialised, so each empty record gets its own
                        // new list of size zero bytes. No list is shared with another record.
                        item.Bytes = new List<byte>(new byte[size]);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the TextChanged flag to the given state on every record of the twelve tables below.
        /// Records in all other tables keep their flag. Passing false clears the flag, and passing
        /// true marks every text record at once.
        /// </summary>
        public void SetTextChanged(bool _state)
        {

            // Each loop reads Count on every pass. Adding or removing records in these tables
            // while the method runs would change which records are visited.
            for (int i = 0; i < QUAVIDEXCodeList.Count; i += 1)
            {
                QUAVIDEXCodeList[i].TextChanged = _state;
            }
            for (int i = 0; i < QUAVIDEXSioList.Count; i += 1)
            {
                QUAVIDEXSioList[i].TextChanged = _state;
            }
            for (int i = 0; i < QUAVIDEXExtProtPagerList.Count; i += 1)
            {
                QUAVIDEXExtProtPagerList[i].TextChanged = _state;
            }
            for (int i = 0; i < QUAVIDEXExtProtPagerGrpList.Count; i += 1)
            {
                QUAVIDEXExtProtPagerGrpList[i].TextChanged = _state;
            }
            for (int i = 0; i < QUAVIDEXTextTriggerList.Count; i += 1)
            {
                QUAVIDEXTextTriggerList[i].TextChanged = _state;
            }
            // For rule records the flag lives on the first RegelInfo entry, not on the record
            // itself. A rule record whose RegelInfo is empty makes First() throw
            // InvalidOperationException, which ends the sweep part-way: the tables before it are
            // already updated and those after it are not.
            for (int i = 0; i < QUAVIDEXExtProtRegelList.Count; i += 1)
            {
                QUAVIDEXExtProtRegelList[i].RegelInfo.First().TextChanged = _state;
            }
            // Exception records follow the same rule as rule records: only their first RegelInfo
            // entry is flagged, and an empty RegelInfo throws.
            for (int i = 0; i < QUAVIDEXExtProtAusnahmeList.Count; i += 1)
            {
                QUAVIDEXExtProtAusnahmeList[i].RegelInfo.First().TextChanged = _state;
            }
            // Output settings, and the TKDIMT Out, In, FuncAlias and Legend records below, carry
            // the flag directly on the record.
            for (int i = 0; i < QUAVIDEXOutputSettingsList.Count; i += 1)
            {
                QUAVIDEXOutputSettingsList[i].TextChanged = _state;
            }
            for (int i = 0; i < TKDIMTOutList.Count; i += 1)
            {
                TKDIMTOutList[i].TextChanged = _state;
            }
            for (int i = 0; i < TKDIMTInList.Count; i += 1)
            {
                TKDIMTInList[i].TextChanged = _state;
            }
            for (int i = 0; i < TKDIMTFuncAliasList.Count; i += 1)
            {
                TKDIMTFuncAliasList[i].TextChanged = _state;
            }
            for (int i = 0; i < TKDIMTLegendList.Count; i += 1)
            {
                TKDIMTLegendList[i].TextChanged = _state;
            }
        }

        /// <summary>
        /// Gives each record in each of the sixty-one record tables subscribed in the constructor
        /// its 1-based position within its own table. The position is passed as a decimal string.
        /// Numbering restarts at 1 for every table, so the third record of any table receives "3".
        /// KDFAdditionalLanguages, DefaultClassList and the data-field list are not renumbered.
        /// </summary>
        public void UpdateAllFieldNums()
        {
            // One counter serves every loop. Each for statement resets it to 0, so a loop never
            // starts where the previous one stopped.
            int i;
            for (i = 0; i < QUAVIDEXAllgemeinList.Count; i++)
            {
                QUAVIDEXAllgemein tkdlistobj = QUAVIDEXAllgemeinList[i];
                // The position is index plus one, so an empty table makes no call and a table of 5
                // records passes "1" to "5".
                int fieldNumIndex = i + 1;
                // The record and its number are handed to
                // QuavidexDataBaseClass.UpdateDataFieldRefClass. The numbers are only as current
                // as the list order at the time of this call, so the method has to run again after
                // records are inserted, removed or moved.
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }

            for (i = 0; i < QUAVIDEXCodeList.Count; i++)
            {
                QUAVIDEXCode tkdlistobj = QUAVIDEXCodeList[i];
                int fieldNumIndex = i + 1;
                // The code table receives exactly the same numbering that UpdateCodeList produces
                // on its own.
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXSysTextList.Count; i++)
            {
                QUAVIDEXSysText tkdlistobj = QUAVIDEXSysTextList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXInfoList.Count; i++)
            {
                QUAVIDEXInfo tkdlistobj = QUAVIDEXInfoList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXOutputList.Count; i++)
            {
                QUAVIDEXOutput tkdlistobj = QUAVIDEXOutputList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXSioList.Count; i++)
            {
                QUAVIDEXSio tkdlistobj = QUAVIDEXSioList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXAppKonfigList.Count; i++)
            {
                QUAVIDEXAppKonfig tkdlistobj = QUAVIDEXAppKonfigList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXQuadanorTableList.Count; i++)
            {
                QUAVIDEXQuadanorTable tkdlistobj = QUAVIDEXQuadanorTableList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXDualList.Count; i++)
            {
                QUAVIDEXDual tkdlistobj = QUAVIDEXDualList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXLogoImageList.Count; i++)
            {
                QUAVIDEXLogoImage tkdlistobj = QUAVIDEXLogoImageList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXGrafikCharsetList.Count; i++)
            {
                QUAVIDEXGrafikCharset tkdlistobj = QUAVIDEXGrafikCharsetList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXFbfFilterList.Count; i++)
            {
                QUAVIDEXFbfFilter tkdlistobj = QUAVIDEXFbfFilterList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXEventFilterList.Count; i++)
            {
                QUAVIDEXEventFilter tkdlistobj = QUAVIDEXEventFilterList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXCmdFilterList.Count; i++)
            {
                QUAVIDEXCmdFilter tkdlistobj = QUAVIDEXCmdFilterList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXDualTopologieList.Count; i++)
            {
                QUAVIDEXDualTopologie tkdlistobj = QUAVIDEXDualTopologieList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXBedienungList.Count; i++)
            {
                QUAVIDEXBedienung tkdlistobj = QUAVIDEXBedienungList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXAnsteuerbedingungList.Count; i++)
            {
                QUAVIDEXAnsteuerbedingung tkdlistobj = QUAVIDEXAnsteuerbedingungList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXTasteList.Count; i++)
            {
                QUAVIDEXTaste tkdlistobj = QUAVIDEXTasteList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXNfcTagList.Count; i++)
            {
                QUAVIDEXNfcTag tkdlistobj = QUAVIDEXNfcTagList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXLedList.Count; i++)
            {
                QUAVIDEXLed tkdlistobj = QUAVIDEXLedList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXGruppenintervallList.Count; i++)
            {
                QUAVIDEXGruppenintervall tkdlistobj = QUAVIDEXGruppenintervallList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXSteuergruppenintervallList.Count; i++)
            {
                QUAVIDEXSteuergruppenintervall tkdlistobj = QUAVIDEXSteuergruppenintervallList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXZentralenintervallList.Count; i++)
            {
                QUAVIDEXZentralenintervall tkdlistobj = QUAVIDEXZentralenintervallList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXDriverQuadanorTableList.Count; i++)
            {
                QUAVIDEXDriverQuadanorTable tkdlistobj = QUAVIDEXDriverQuadanorTableList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXDriverPanelGrpTableList.Count; i++)
            {
                QUAVIDEXDriverPanelGrpTable tkdlistobj = QUAVIDEXDriverPanelGrpTableList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXDriverZoneRangeList.Count; i++)
            {
                QUAVIDEXDriverZoneRange tkdlistobj = QUAVIDEXDriverZoneRangeList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXStringList.Count; i++)
            {
                QUAVIDEXString tkdlistobj = QUAVIDEXStringList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXString16List.Count; i++)
            {
                QUAVIDEXString16 tkdlistobj = QUAVIDEXString16List[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXDriverNtfConvTableList.Count; i++)
            {
                QUAVIDEXDriverNtfConvTable tkdlistobj = QUAVIDEXDriverNtfConvTableList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXOutputSettingsList.Count; i++)
            {
                QUAVIDEXOutputSettings tkdlistobj = QUAVIDEXOutputSettingsList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXSettingsRuleRelationList.Count; i++)
            {
                QUAVIDEXSettingsRuleRelation tkdlistobj = QUAVIDEXSettingsRuleRelationList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXSettingsExclRelationList.Count; i++)
            {
                QUAVIDEXSettingsExclRelation tkdlistobj = QUAVIDEXSettingsExclRelationList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            // Rule records are renumbered as whole records here. SetTextChanged, by contrast,
            // flags only their first RegelInfo entry.
            for (i = 0; i < QUAVIDEXExtProtRegelList.Count; i++)
            {
                QUAVIDEXExtProtRegel tkdlistobj = QUAVIDEXExtProtRegelList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXExtProtAusnahmeList.Count; i++)
            {
                QUAVIDEXExtProtAusnahme tkdlistobj = QUAVIDEXExtProtAusnahmeList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXExtProtPagerList.Count; i++)
            {
                QUAVIDEXExtProtPager tkdlistobj = QUAVIDEXExtProtPagerList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXExtProtPagerGrpList.Count; i++)
            {
                QUAVIDEXExtProtPagerGrp tkdlistobj = QUAVIDEXExtProtPagerGrpList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXPagerRuleRelationList.Count; i++)
            {
                QUAVIDEXPagerRuleRelation tkdlistobj = QUAVIDEXPagerRuleRelationList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXPagerExclRelationList.Count; i++)
            {
                QUAVIDEXPagerExclRelation tkdlistobj = QUAVIDEXPagerExclRelationList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXPagerGrpZuPagerList.Count; i++)
            {
                QUAVIDEXPagerGrpZuPager tkdlistobj = QUAVIDEXPagerGrpZuPagerList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXTextTriggerList.Count; i++)
            {
                QUAVIDEXTextTrigger tkdlistobj = QUAVIDEXTextTriggerList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXTriggerRuleRelationList.Count; i++)
            {
                QUAVIDEXTriggerRuleRelation tkdlistobj = QUAVIDEXTriggerRuleRelationList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXTriggerExclRelationList.Count; i++)
            {
                QUAVIDEXTriggerExclRelation tkdlistobj = QUAVIDEXTriggerExclRelationList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            // The TKDIMT tables are numbered the same way as the QUAVIDEX tables, each starting
            // again at 1.
            for (i = 0; i < TKDIMTOutList.Count; i++)
            {
                TKDIMTOut tkdlistobj = TKDIMTOutList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < TKDIMTInList.Count; i++)
            {
                TKDIMTIn tkdlistobj = TKDIMTInList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < TKDIMTLogicList.Count; i++)
            {
                TKDIMTLogic tkdlistobj = TKDIMTLogicList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < TKDIMTLogicMacroList.Count; i++)
            {
                TKDIMTLogicMacro tkdlistobj = TKDIMTLogicMacroList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < TKDIMTFuncAliasList.Count; i++)
            {
                TKDIMTFuncAlias tkdlistobj = TKDIMTFuncAliasList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < TKDIMTHWConfIOList.Count; i++)
            {
                TKDIMTHWConfIO tkdlistobj = TKDIMTHWConfIOList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < TKDIMTHWConfProcList.Count; i++)
            {
                TKDIMTHWConfProc tkdlistobj = TKDIMTHWConfProcList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < TKDIMTInterruptList.Count; i++)
            {
                TKDIMTInterrupt tkdlistobj = TKDIMTInterruptList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < TKDIMTConfList.Count; i++)
            {
                TKDIMTConf tkdlistobj = TKDIMTConfList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < TKDIMTConnectEntryList.Count; i++)
            {
                TKDIMTConnectEntry tkdlistobj = TKDIMTConnectEntryList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXObjTextList.Count; i++)
            {
                QUAVIDEXObjText tkdlistobj = QUAVIDEXObjTextList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXAllTextStringsList.Count; i++)
            {
                QUAVIDEXAllTextStrings tkdlistobj = QUAVIDEXAllTextStringsList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXAllObjTextsList.Count; i++)
            {
                QUAVIDEXAllObjTexts tkdlistobj = QUAVIDEXAllObjTextsList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXNewObjTextList.Count; i++)
            {
                QUAVIDEXNewObjText tkdlistobj = QUAVIDEXNewObjTextList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXGlobalTextList.Count; i++)
            {
                QUAVIDEXGlobalText tkdlistobj = QUAVIDEXGlobalTextList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < QUAVIDEXAdditionalGrafikCharsetList.Count; i++)
            {
                QUAVIDEXAdditionalGrafikCharset tkdlistobj = QUAVIDEXAdditionalGrafikCharsetList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < TKDIMTLegendList.Count; i++)
            {
                TKDIMTLegend tkdlistobj = TKDIMTLegendList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            for (i = 0; i < TKDIMTProcDefList.Count; i++)
            {
                TKDIMTProcDef tkdlistobj = TKDIMTProcDefList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
            // The Modbus table is the last one numbered. Any new table added to the constructor
            // also needs a loop here to be included.
            for (i = 0; i < QUAVIDEXModbusObjList.Count; i++)
            {
                QUAVIDEXModbusObj tkdlistobj = QUAVIDEXModbusObjList[i];
                int fieldNumIndex = i + 1;
                QuavidexDataBaseClass.UpdateDataFieldRefClass(tkdlistobj, fieldNumIndex.ToString());
            }
        }


        #region FixHeader

        /// <summary>
        /// The ReadOnly attribute only affects how a property grid shows the value. The public
        /// setter still lets code assign any Int16 value from -32768 to 32767, and nothing in this
        /// class computes the value.
        /// </summary>
        [Category("Header")]
        [ReadOnly(true)]
        public System.Int16 HeaderLenght { get; set; }

        /// <summary>
        /// Exposes the fixed 32-slot _kdf buffer as an ordinary string. The getter drops zero slots
        /// and the setter fills unused slots with zeros. ReadOnly(false) lets a property grid edit
        /// it, and an edit runs the setter with its length check.
        /// </summary>
        [Category("Header")]
        [ReadOnly(false)]
        public String KDF
        {

            // Builds the string from every non-zero slot. A zero slot in the middle is skipped
            // rather than ending the string: slots 'A', 0, 'B' read back as "AB". A buffer of only
            // zeros reads back as an empty string.
            get
            {
                // 32 Zeichen 
                String sReturn = "";
                // Loops over the array's real length instead of a fixed 32, so it follows the
                // array that _kdf currently refers to.
                for (int i = 0; i < _kdf.Length; i++)
                {
                    char ch = _kdf[i];
                    // The comparison is against the char value 0. Every other character, including
                    // a space, is kept.
                    if (ch > 0) sReturn += ch;
                }
                return sReturn;
            }
            // Writes the value into the buffer from slot 0 onward and zeroes the rest. For "KD1"
            // slots 0 to 2 hold 'K', 'D', '1' and slots 3 to 31 hold 0. A null value fails at
            // value.Length with a NullReferenceException before the buffer changes.
            set
            {
                // The length counts UTF-16 code units, so a character outside the Basic
                // Multilingual Plane uses two of the 32 slots.
                int strlen = value.Length;
                // The check comes before the buffer is cleared. A 33-character value throws
                // ArgumentException and leaves the previous name intact.
                if (strlen > 32) throw new ArgumentException("Der Wert darf nicht länger als 32 Zeichen sein.");

                // Clearing every slot first stops a shorter name from keeping the tail of a longer
                // earlier one. Without it, writing "AB" over "ABCD" would read back as "ABCD".
                for (int k = 0; k < _kdf.Length; k += 1)
                    _kdf[k] = (char)0;

                // Copies exactly strlen characters. An empty string copies nothing, which leaves
                // the buffer all zeros.
                for (int i = 0; i < strlen; i += 1)
                {
                    // Substring(i, 1) is always one character long, so Convert.ToChar cannot
                    // reject it. The pair yields the same character as value[i].
                    String ss = value.Substring(i, 1);
                    char ch = System.Convert.ToChar(ss);
                    _kdf[i] = ch;
                }
            }
        }

        /// <summary>
        /// The four version bytes each hold 0 to 255. Like the other ReadOnly(true) header values,
        /// they can be changed only from code.
        /// </summary>
        [Category("Header")]
        [ReadOnly(true)]
        public byte VersionX { get; set; }

        [Category("Header")]
        [ReadOnly(true)]
        public byte VersionY { get; set; }

        [Category("Header")]
        [ReadOnly(true)]
        public byte VersionZ { get; set; }

        [Category("Header")]
        [ReadOnly(true)]
        public byte VersionR { get; set; }

        /// <summary>
        /// Holds 0 to 255. Nothing in this class sets it from the number of tables or from
        /// DataFieldClassList.
        /// </summary>
        [Category("Header")]
        [ReadOnly(true)]
        public byte FieldNum { get; set; }

        /// <summary>
        /// The reserve bytes are editable in a property grid. This class never reads them.
        /// </summary>
        [Category("Header")]
        [ReadOnly(false)]
        public byte Reserve_1 { get; set; }

        [Category("Header")]
        [ReadOnly(false)]
        public byte Reserve_2 { get; set; }

        /// <summary>
        /// Getter only, so callers can add or remove references but cannot replace the list. The
        /// DisplayName replaces the property name in a property grid, and the ReadOnly(false)
        /// attribute has no effect on a property without a setter.
        /// </summary>
        [Category("Header")]
        [ReadOnly(false)]
        [DisplayName("Datenfelder (Verweise)")]
        public ObservableCollection<DataFieldClass> DataFieldClassList
        {
            get
            {
                return _DataFieldClassList;
            }
        }

        [Category("Header")]
        [ReadOnly(false)]
        public byte Reserve_3 { get; set; }

        [Category("Header")]
        [ReadOnly(false)]
        public byte Reserve_4 { get; set; }

        [Category("Header")]
        [ReadOnly(false)]
        public byte Reserve_5 { get; set; }

        /// <summary>
        /// The checksum is a plain stored byte. This class neither computes it nor checks it
        /// against the other header values.
        /// </summary>
        [Category("Header")]
        [ReadOnly(true)]
        public byte HeaderCheckSum { get; set; }

        #endregion


        #region Members the windows and the logic table use

        // The second names of the tables are left out of XML serialization, so each table is
        // written once.

        /// <summary>
        /// Marker text for the header as downloaded or read.
        /// </summary>
        [Browsable(false)]
        public String HeaderText { get; set; } = "";

        /// <summary>
        /// Whether the configuration changed since it was last written to the device.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool IsModified { get; set; }

        /// <summary>
        /// Each alias below reads the primary table property on every access, so it always returns
        /// the table that property currently holds. XmlIgnore keeps the table out of the XML a
        /// second time, and Browsable(false) keeps it out of property grids.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public ObservableCollection<QUAVIDEXSio> QUAVIDEX_SioList { get { return QUAVIDEXSioList; } }

        /// <summary>
        /// Devices is the QUAVIDEXDual table under another name. A record added here fires the Dual
        /// table's handler and is renumbered with that table.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public ObservableCollection<QUAVIDEXDual> Devices { get { return QUAVIDEXDualList; } }

        /// <summary>
        /// KDFAllgemein, KDFSysTexts and KDFAllTexts are the general, system-text and
        /// all-text-strings tables under other names. They share the instance, the handler and the
        /// numbering with those tables.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public ObservableCollection<QUAVIDEXAllgemein> KDFAllgemein { get { return QUAVIDEXAllgemeinList; } }

        [Browsable(false)]
        [XmlIgnore]
        public ObservableCollection<QUAVIDEXSysText> KDFSysTexts { get { return QUAVIDEXSysTextList; } }

        [Browsable(false)]
        [XmlIgnore]
        public ObservableCollection<QUAVIDEXAllTextStrings> KDFAllTexts { get { return QUAVIDEXAllTextStringsList; } }

        /// <summary>
        /// The additional device languages (QUAVIDEXAdditionalLanguage records).
        /// </summary>
        public ObservableCollection<QUAVIDEXAdditionalLanguage> KDFAdditionalLanguages { get; set; } = new ObservableCollection<QUAVIDEXAdditionalLanguage>();

        /// <summary>
        /// AllKDObjTexts returns the QUAVIDEXAllObjTexts table. It is distinct from
        /// QUAVIDEXObjTextList and QUAVIDEXNewObjTextList, which are separate tables.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public ObservableCollection<QUAVIDEXAllObjTexts> AllKDObjTexts { get { return QUAVIDEXAllObjTextsList; } }

        /// <summary>
        /// In, Ins and InListe all return the TKDIMTIn table. Changes through one are visible
        /// through the others and through TKDIMTInList.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public ObservableCollection<TKDIMTIn> In { get { return TKDIMTInList; } }

        [Browsable(false)]
        [XmlIgnore]
        public ObservableCollection<TKDIMTIn> Ins { get { return TKDIMTInList; } }

        [Browsable(false)]
        [XmlIgnore]
        public ObservableCollection<TKDIMTIn> InListe { get { return TKDIMTInList; } }

        /// <summary>
        /// OutListe, HWConfIOListe and HWConfProcListe return the Out, hardware-I/O and
        /// hardware-processor tables of the TKDIMT family.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public ObservableCollection<TKDIMTOut> OutListe { get { return TKDIMTOutList; } }

        [Browsable(false)]
        [XmlIgnore]
        public ObservableCollection<TKDIMTHWConfIO> HWConfIOListe { get { return TKDIMTHWConfIOList; } }

        [Browsable(false)]
        [XmlIgnore]
        public ObservableCollection<TKDIMTHWConfProc> HWConfProcListe { get { return TKDIMTHWConfProcList; } }

        /// <summary>
        /// m_funcaliasse returns the FuncAlias table unsorted. GetOrderMemory gives the same
        /// records ordered by alias number.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public ObservableCollection<TKDIMTFuncAlias> m_funcaliasse { get { return TKDIMTFuncAliasList; } }

        /// <summary>
        /// mi_KDFListCurrently returns the TKDIMTConnectEntry table itself, not a snapshot, so
        /// later changes to the table show through it.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public ObservableCollection<TKDIMTConnectEntry> mi_KDFListCurrently { get { return TKDIMTConnectEntryList; } }

        /// <summary>
        /// The function aliases in the order of their alias numbers.
        /// </summary>
        public IEnumerable<TKDIMTFuncAlias> GetOrderMemory()
        {
            // OrderBy is deferred and runs again on each enumeration, so it reflects the table at
            // that moment. Its sort is stable: aliases 3, 1, 3 come out as 1, 3, 3, with the two
            // 3s in their table order. The table itself is not reordered.
            return TKDIMTFuncAliasList.OrderBy(alias => alias.FunctionAliasNumber);
        }

        /// <summary>
        /// The table that holds records of type T.
        /// </summary>
        public ObservableCollection<T> GetMemory<T>() where T : Collective
        {
            // Scans only public instance properties, including the aliases and
            // KDFAdditionalLanguages. The aliases for one type all return the same instance, so
            // the first match is the right table whichever order reflection reports.
            foreach (System.Reflection.PropertyInfo table in GetType().GetProperties())
            {
                // The type must match exactly. T is taken from the caller's static type, so with T
                // = Collective, or with T as a subclass of a table's element type, no property
                // matches. A table property set to null would be returned as null.
                if (table.PropertyType == typeof(ObservableCollection<T>))
                    return (ObservableCollection<T>)table.GetValue(this);
            }
            // With no matching table the caller gets a new, empty collection that the header does
            // not hold. It has no change handler, and anything added to it is not kept.
            return new ObservableCollection<T>();
        }

        /// <summary>
        /// Renumbers the code records with their 1-based positions after codes were added or
        /// removed, as UpdateAllFieldNums does for every table.
        /// </summary>
        public void UpdateCodeList()
        {
            // Same numbering as the code loop in UpdateAllFieldNums: the fourth code record
            // receives "4". Only the code table is touched, so the other tables keep their
            // numbers.
            for (int i = 0; i < QUAVIDEXCodeList.Count; i++)
                QuavidexDataBaseClass.UpdateDataFieldRefClass(QUAVIDEXCodeList[i], (i + 1).ToString());
        }

        /// <summary>
        /// Appends a record to the table of its type.
        /// </summary>
        public void WriteBytes<T>(T record) where T : Collective
        {
            // The table is found by the record's static type. For example, WriteBytes(new
            // QUAVIDEXCode()) resolves to QUAVIDEXCodeList, and the Add runs setupStructChanged
            // for that single record. The record is not renumbered until UpdateCodeList or
            // UpdateAllFieldNums runs.
            GetMemory<T>().Add(record);
        }

        #endregion

    }
}
