/*
 * Holds a header record, sixteen observable lists of typed entries and a list of data-field
 * references. In the constructor, each of the sixteen lists is wired to a forwarding handler that
 * passes its change event to one shared method. That method reacts only to Move actions, pointing
 * entries whose field number is zero at the data-field reference picked by the first numbered
 * entry. UpdateAllFieldNums renumbers each list from index plus a per-list offset. KDF converts
 * between a string and the fixed 32-character KdfBytes buffer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Collective = MelreTia.QuavidexDataBaseClass;

namespace MelreTia
{
    /// <summary>
    /// Serializable header whose state is the sixteen entry lists, the nested DefaultClassList, the
    /// data-field list, the KdfBytes buffer and the header properties.
    /// </summary>
    [Serializable]
    public class FixHeaderClass
    {
        /// <summary>
        /// Each list is created before its handler is attached, so every list starts empty with the
        /// subscription already in place; a list assigned later through its public setter is a new
        /// collection without this class's subscription.
        /// </summary>
        public FixHeaderClass()
        {
            QUAVIDEXEspaRegelList = new ObservableCollection<QUAVIDEXEspaRegel>();
            QUAVIDEXEspaRegelList.CollectionChanged += QUAVIDEXEspaRegelList_CollectionChanged;

            QUAVIDEXEspaAusnahmeList = new ObservableCollection<QUAVIDEXEspaAusnahme>();
            QUAVIDEXEspaAusnahmeList.CollectionChanged += QUAVIDEXEspaAusnahmeList_CollectionChanged;

            QUAVIDEXEspaPagerList = new ObservableCollection<QUAVIDEXEspaPager>();
            QUAVIDEXEspaPagerList.CollectionChanged += QUAVIDEXEspa_IP_List_CollectionChanged;

            QUAVIDEXEspaPagerGrpList = new ObservableCollection<QUAVIDEXEspaPagerGrp>();
            QUAVIDEXEspaPagerGrpList.CollectionChanged += QUAVIDEXEspa_IPGrp_List_CollectionChanged;

            QUAVIDEXPagerRelation_NList = new ObservableCollection<QUAVIDEXPagerRelation_N>();
            QUAVIDEXPagerRelation_NList.CollectionChanged += TKDIP_Relation_N_List_CollectionChanged;

            QUAVIDEXPagerRelation_BList = new ObservableCollection<QUAVIDEXPagerRelation_B>();
            QUAVIDEXPagerRelation_BList.CollectionChanged += TKDIP_Relation_B_List_CollectionChanged;

            QUAVIDEXTextTriggerList = new ObservableCollection<QUAVIDEXTextTrigger>();
            QUAVIDEXTextTriggerList.CollectionChanged += QUAVIDEXTrg_List_CollectionChanged;

            QUAVIDEXTriggerRelation_QList = new ObservableCollection<QUAVIDEXTriggerRelation_Q>();
            QUAVIDEXTriggerRelation_QList.CollectionChanged += QUAVIDEXTrg_Relation_Q_List_CollectionChanged;

            QUAVIDEXTriggerRelation_WList = new ObservableCollection<QUAVIDEXTriggerRelation_W>();
            QUAVIDEXTriggerRelation_WList.CollectionChanged += QUAVIDEXTrg_Relation_W_List_CollectionChanged;

            QUAVIDEXSettingsRelation_bList = new ObservableCollection<QUAVIDEXSettingsRelation_b>();
            QUAVIDEXSettingsRelation_bList.CollectionChanged += TKDBG_Relation_B_List_CollectionChanged;

            QUAVIDEXSettingsRelation_dList = new ObservableCollection<QUAVIDEXSettingsRelation_d>();
            QUAVIDEXSettingsRelation_dList.CollectionChanged += TKDBG_Relation_D_List_CollectionChanged;

            QUAVIDEXPagerGrpZuPagerList = new ObservableCollection<QUAVIDEXPagerGrpZuPager>();
            QUAVIDEXPagerGrpZuPagerList.CollectionChanged += AssginmentList_CollectionChanged;

            QUAVIDEXOutputSettings_NewList = new ObservableCollection<QUAVIDEXOutputSettings_New>();
            QUAVIDEXOutputSettings_NewList.CollectionChanged += QUAVIDEXKonfiguration_New_List_CollectionChanged;

            QUAVIDEXValueContainerList = new ObservableCollection<QUAVIDEXValueContainer>();
            QUAVIDEXValueContainerList.CollectionChanged += QUAVIDEXRechenwerten_List_CollectionChanged;

            QUAVIDEXEspaKonfigList = new ObservableCollection<QUAVIDEXEspaKonfig>();
            QUAVIDEXEspaKonfigList.CollectionChanged += QUAVIDEXConfigKonv_List_CollectionChanged;

            QUAVIDEXAllgemeinList = new ObservableCollection<QUAVIDEXAllgemein>();
            QUAVIDEXAllgemeinList.CollectionChanged += QUAVIDEXGeneral_List_CollectionChanged;

            // DefaultClassList is a list of lists and gets no handler, so its changes never reach
            // the shared CollectionChanged method.
            DefaultClassList = new ObservableCollection<ObservableCollection<DefaultClass>>();


            // Created empty with no handler; the shared handler uses it as an index-addressed
            // lookup table, and it is exposed through the getter-only DataFieldClassList.
            _DataFieldClassList = new ObservableCollection<DataFieldClass>();


        }
        #region Public Properties

        /// <summary>
        /// Each entry list has a public setter, so replacing one bypasses the subscription made in
        /// the constructor.
        /// </summary>
        public ObservableCollection<QUAVIDEXEspaRegel> QUAVIDEXEspaRegelList { get; set; }
        public ObservableCollection<QUAVIDEXEspaAusnahme> QUAVIDEXEspaAusnahmeList { get; set; }
        public ObservableCollection<QUAVIDEXEspaPager> QUAVIDEXEspaPagerList { get; set; }
        public ObservableCollection<QUAVIDEXEspaPagerGrp> QUAVIDEXEspaPagerGrpList { get; set; }
        public ObservableCollection<QUAVIDEXPagerRelation_N> QUAVIDEXPagerRelation_NList { get; set; }
        public ObservableCollection<QUAVIDEXPagerRelation_B> QUAVIDEXPagerRelation_BList { get; set; }
        public ObservableCollection<QUAVIDEXTextTrigger> QUAVIDEXTextTriggerList { get; set; }
        public ObservableCollection<QUAVIDEXTriggerRelation_Q> QUAVIDEXTriggerRelation_QList { get; set; }
        public ObservableCollection<QUAVIDEXTriggerRelation_W> QUAVIDEXTriggerRelation_WList { get; set; }
        public ObservableCollection<QUAVIDEXSettingsRelation_b> QUAVIDEXSettingsRelation_bList { get; set; }
        public ObservableCollection<QUAVIDEXSettingsRelation_d> QUAVIDEXSettingsRelation_dList { get; set; }
        public ObservableCollection<QUAVIDEXPagerGrpZuPager> QUAVIDEXPagerGrpZuPagerList { get; set; }
        public ObservableCollection<QUAVIDEXOutputSettings_New> QUAVIDEXOutputSettings_NewList { get; set; }
        public ObservableCollection<QUAVIDEXValueContainer> QUAVIDEXValueContainerList { get; set; }
        public ObservableCollection<QUAVIDEXEspaKonfig> QUAVIDEXEspaKonfigList { get; set; }
        public ObservableCollection<QUAVIDEXAllgemein> QUAVIDEXAllgemeinList { get; set; }

        public ObservableCollection<ObservableCollection<DefaultClass>> DefaultClassList { get; set; }

        /// <summary>
        /// Fixed at 32 characters, matching the limit the KDF setter enforces; the getter skips the
        /// default '\0' characters of a new array because they are not above 0x10.
        /// </summary>
        public char[] KdfBytes = new char[32];
        private ObservableCollection<DataFieldClass> _DataFieldClassList { get; set; }

        /// <summary>
        /// This and the fifteen handlers below it only forward sender and arguments, so inside
        /// CollectionChanged sender is always the entry list that changed.
        /// </summary>
        private void QUAVIDEXEspaRegelList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }
        private void QUAVIDEXEspaAusnahmeList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }
        private void QUAVIDEXEspa_IP_List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }

        private void QUAVIDEXEspa_IPGrp_List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }

        private void TKDIP_Relation_N_List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }

        private void TKDIP_Relation_B_List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }

        private void QUAVIDEXTrg_List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }
        private void QUAVIDEXTrg_Relation_Q_List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }
        private void QUAVIDEXTrg_Relation_W_List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }
        private void TKDBG_Relation_B_List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }

        private void TKDBG_Relation_D_List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }

        private void AssginmentList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }

        private void QUAVIDEXKonfiguration_New_List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }

        private void QUAVIDEXRechenwerten_List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }

        private void QUAVIDEXConfigKonv_List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }

        private void QUAVIDEXGeneral_List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged(sender, e);
        }

        /// <summary>
        /// Handles changes from all sixteen entry lists; entries with field number zero take their
        /// data-field reference from the first entry with a positive field number.
        /// </summary>
        private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Add, Remove, Replace and Reset are ignored; only a Move, which changes order but not
            // membership, triggers reassignment.
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                int i;
                // Every element must be castable to the aliased base type or Cast throws
                // InvalidCastException; entries with a negative FieldNum fall into neither of the
                // two lists.
                List<Collective> newDefaultList = (from main in ((IList)sender).Cast<Collective>().ToList()
                                                   where main.FieldNum > 0
                                                   select main).ToList();
                List<Collective> firstListFEC = (from main in ((IList)sender).Cast<Collective>().ToList()
                                                 where main.FieldNum == 0
                                                 select main).ToList();

                // Needs at least two numbered entries; with zero or one nothing changes. Example:
                // FieldNums 0, 5, 6 after a move give a numbered list of 5 and 6, so i is 5 and
                // the zero entry gets _DataFieldClassList[5].
                if (newDefaultList.Count > 1)
                {
                    // First follows the list order after the move, so moving a different numbered
                    // entry to the front changes i; i must be below _DataFieldClassList.Count or
                    // the indexer throws ArgumentOutOfRangeException.
                    i = newDefaultList.First().FieldNum;

                    foreach (Collective dfc in firstListFEC)
                    {
                        // All zero-numbered entries receive the same reference, one Assign_ call
                        // each.
                        dfc.Assign_(_DataFieldClassList[i]);
                    }
                }
            }
        }
        #endregion
        #region Update FieldNums
        /// <summary>
        /// Restarts field numbering for each list. Every entry is visited; its number is its index
        /// plus a fixed offset per list. For example, the rule list uses offset 0x4: index 0 gets 4,
        /// index 1 gets 5. Each element may advance TmpAdr through the
        /// ref parameter, but the value is reset for every element.
        /// </summary>
        public void UpdateAllFieldNums()
        {
            // Declared once but reassigned before every call, so whatever UpdateFieldNum leaves in
            // it is discarded and never carried to the next element.
            int TmpAdr;
            // Offset 0x4.
            for (int i = 0; i < QUAVIDEXEspaRegelList.Count; i++)
            {
                QUAVIDEXEspaRegel Element = QUAVIDEXEspaRegelList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            // The exception list uses offset 0x8, unlike the other lists, which use offset 0x4.
            for (int i = 0; i < QUAVIDEXEspaAusnahmeList.Count; i++)
            {
                QUAVIDEXEspaAusnahme Element = QUAVIDEXEspaAusnahmeList[i];
                TmpAdr = i + 0x8;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            // With offset 0x4, the pager at index 3 is passed 7 and the one at index 0 is passed
            // 4.
            for (int i = 0; i < QUAVIDEXEspaPagerList.Count; i++)
            {
                QUAVIDEXEspaPager Element = QUAVIDEXEspaPagerList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            for (int i = 0; i < QUAVIDEXEspaPagerGrpList.Count; i++)
            {
                QUAVIDEXEspaPagerGrp Element = QUAVIDEXEspaPagerGrpList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            // Each list restarts at its own offset, so entries in different lists can be passed
            // the same number.
            for (int i = 0; i < QUAVIDEXPagerRelation_NList.Count; i++)
            {
                QUAVIDEXPagerRelation_N Element = QUAVIDEXPagerRelation_NList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            for (int i = 0; i < QUAVIDEXPagerRelation_BList.Count; i++)
            {
                QUAVIDEXPagerRelation_B Element = QUAVIDEXPagerRelation_BList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            for (int i = 0; i < QUAVIDEXTextTriggerList.Count; i++)
            {
                QUAVIDEXTextTrigger Element = QUAVIDEXTextTriggerList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            for (int i = 0; i < QUAVIDEXTriggerRelation_QList.Count; i++)
            {
                QUAVIDEXTriggerRelation_Q Element = QUAVIDEXTriggerRelation_QList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            for (int i = 0; i < QUAVIDEXTriggerRelation_WList.Count; i++)
            {
                QUAVIDEXTriggerRelation_W Element = QUAVIDEXTriggerRelation_WList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            // Nothing here depends on the earlier loops, so the order in which the lists are
            // processed does not affect any number.
            for (int i = 0; i < QUAVIDEXSettingsRelation_bList.Count; i++)
            {
                QUAVIDEXSettingsRelation_b Element = QUAVIDEXSettingsRelation_bList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            for (int i = 0; i < QUAVIDEXSettingsRelation_dList.Count; i++)
            {
                QUAVIDEXSettingsRelation_d Element = QUAVIDEXSettingsRelation_dList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            for (int i = 0; i < QUAVIDEXPagerGrpZuPagerList.Count; i++)
            {
                QUAVIDEXPagerGrpZuPager Element = QUAVIDEXPagerGrpZuPagerList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            for (int i = 0; i < QUAVIDEXOutputSettings_NewList.Count; i++)
            {
                QUAVIDEXOutputSettings_New Element = QUAVIDEXOutputSettings_NewList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            for (int i = 0; i < QUAVIDEXValueContainerList.Count; i++)
            {
                QUAVIDEXValueContainer Element = QUAVIDEXValueContainerList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            for (int i = 0; i < QUAVIDEXEspaKonfigList.Count; i++)
            {
                QUAVIDEXEspaKonfig Element = QUAVIDEXEspaKonfigList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
            // Last of the sixteen lists; DefaultClassList, the data-field list and the header's
            // own FieldNum are not touched by this method.
            for (int i = 0; i < QUAVIDEXAllgemeinList.Count; i++)
            {
                QUAVIDEXAllgemein Element = QUAVIDEXAllgemeinList[i];
                TmpAdr = i + 0x4;
                Element.UpdateFieldNum(ref TmpAdr);
            }
        }
        #endregion
        #region Fix Header Prperties
        /// <summary>
        /// ReadOnly(true) only stops editing in a property grid; code can still set the value
        /// through the public setter.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Category("Header")]
        public short HeaderLenght { get; set; }
        /// <summary>
        /// Presents KdfBytes as a string; reads filter control characters and writes copy
        /// characters into the existing array.
        /// </summary>
        [System.ComponentModel.Category("Header")]
        [System.ComponentModel.ReadOnly(false)]
        public string KDF
        {
            get
            {
                // The string is built one character at a time over all 32 positions, not stopping
                // at the first skipped one.
                string Tmp = "";

                for (int i = 0; i < KdfBytes.Length; i++)
                {
                    char t; t = KdfBytes[i];
                    // Only characters up to 0x10 are dropped. A buffer holding 'A', 'B' and then
                    // thirty spaces reads as "AB" plus thirty spaces, because 0x20 passes this
                    // test.
                    if (t > 0x0010) Tmp += t;
                }
                return Tmp;
            }
            set
            {
                // Over 32 characters throws before the buffer is touched, so a failed set keeps
                // the old contents; a null value throws a NullReferenceException at value.Length.
                if (value.Length > 32) throw new Exception("Max. 32 Zeichen! Datei nicht exportiert!");
                // Runs before the copy, so positions from value.Length up to 31 keep whatever this
                // call leaves there.
                KdfBytes.Assign(0x20, 0x20);
                for (int i = 0; i < value.Length; i++)
                {
                    // The one-character substring converts back to the same character as value[i];
                    // writes start at index 0 and never go past 31 because of the length check.
                    string T = value.Substring(i, 1);
                    char t = Convert.ToChar(T);
                    KdfBytes[i] = t;
                }
            }
        }
        /// <summary>
        /// Editable in a property grid, unlike the length, field number and checksum.
        /// </summary>
        [System.ComponentModel.Category("Header")]
        [System.ComponentModel.ReadOnly(false)] public byte VersionX { get; set; }
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Category("Header")] public byte VersionY { get; set; }
        /// <summary>
        /// Marked read-only for the grid; UpdateAllFieldNums renumbers list entries but never sets
        /// this header value.
        /// </summary>
        [System.ComponentModel.Category("Header")]
        [System.ComponentModel.ReadOnly(true)]
        public byte FieldNum { get; set; }
        [System.ComponentModel.Category("Header")]
        [System.ComponentModel.ReadOnly(false)] public byte Reserve_1 { get; set; }
        /// <summary>
        /// Getter only, so the collection created in the constructor is always the one returned and
        /// indexed by CollectionChanged; callers can still add, remove or move entries in it.
        /// </summary>
        [System.ComponentModel.DisplayName("Datenfelder (Verweise)")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Category("Header")]
        public ObservableCollection<DataFieldClass> DataFieldClassList
        {
            get
            {
                return _DataFieldClassList;
            }
        }
        /// <summary>
        /// Nothing in this class computes or checks this value; it is read-only in a property grid
        /// but settable from code.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Category("Header")]
        public byte HeaderCheckSum { get; set; }
        #endregion
    }
}
