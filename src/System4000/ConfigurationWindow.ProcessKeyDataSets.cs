/*
 * Turns a collection of GMT4000 data sets into new objects and adds them to three target
 * collections reached through a GlobalViewItem. A single gate on the item decides whether anything
 * runs. The data sets are split into two filtered groups, and each group is sorted and walked in
 * its own pass, keys first and NFC data sets second. Within each pass, a value read from each data
 * set picks one of three builders. A running keyIndex carries over from the first pass into the
 * second, so the positions handed out in the NFC pass continue from where the key pass stopped.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using SYLELIA;
using SYLELIA.System4000;
using Singletons;

namespace System4000
{
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// Returns nothing and writes all results through item. Data sets that match neither filter
        /// predicate are skipped by both passes, but they are still part of the collection handed
        /// to the final call. A data set that matches both predicates is handled once in each pass.
        /// </summary>
        private static void ProcessDataSets(GlobalViewItem item, ObservableCollection<GMT4000Window.DataSet> dataSets)
        {
            // The gate reads one value from item and compares it with two constants. On the first
            // match, the result is the low byte of a third constant, so the body runs only if that
            // byte is non-zero. On the second match the body always runs. Any other value skips
            // the whole method, including the final call on dataSets.
            if ((byte)((int)SingletonHolder962.Invoke(item) == CoreHelpers.ConstantValues.Get(110708) ? CoreHelpers.ConstantValues.Get(110716) : (int)SingletonHolder962.Invoke(item) == CoreHelpers.ConstantValues.Get(110712) ? 1 : 0) != 0)
            {
                // These three calls act on the same three targets that the passes below later add
                // operations, keys and tags to. They run once, before any add.
                StaticHolder011.Invoke(EraserTool.Invoke(InstanceHolder0609.Invoke(item)));
                StaticHolder1052.Invoke(DrawerHolder.Invoke(InstanceHolder0609.Invoke(item)));
                SingletonHolder072.Invoke(SingletonHolder232.Invoke(InstanceHolder0609.Invoke(item)));
                // Both filters are deferred Where queries over dataSets. They are only evaluated
                // at the Any checks and the sorts below.
                IEnumerable<GMT4000Window.DataSet> keyDataSets = dataSets.Where(DelegateCache.Instance.IsFunctionCodeA);
                IEnumerable<GMT4000Window.DataSet> nfcDataSets = dataSets.Where(DelegateCache.Instance.IsFunctionCodeB);
                // Shared by both passes. The key pass advances it once for each data set of its
                // first kind, and the NFC pass then continues from that value. For example, if the
                // start is s and the step is d, then after three first-kind key data sets the NFC
                // offsets are added to s + 3d.
                int keyIndex = CoreHelpers.ConstantValues.Get(110720);
                // These scratch locals are passed by ref to InstanceHolder1247.Call and
                // SingletonHolder0556.Call. Each one is reassigned right before every call, so any
                // new call needs its own assignment first.
                int number;
                byte byteValue;

                // An empty key group skips the whole key pass, and keyIndex keeps its start value
                // for the NFC pass.
                if (keyDataSets.Any())
                {
                    // The sort fixes the order in which keyIndex is handed out. It orders by
                    // function kind, then channel index, then the flag descending, then validity
                    // descending, so true comes before false. ToList materializes the ordered data
                    // sets before InstanceHolder0373.Call is applied to them. The Count calls
                    // below then run over this sequence, not over the filtered query.
                    keyDataSets = InstanceHolder0373.Call(keyDataSets.OrderBy(DelegateCache.Instance.GetFunctionKind).ThenBy(DelegateCache.Instance.GetChannelIndex).ThenByDescending(DelegateCache.Instance.GetDataSetFlag).ThenByDescending(DelegateCache.Instance.IsDataSetValid).ToList());
                    // The loop enumerates by hand. SharedHolder1035 drives the loop condition and
                    // StaticHolder0814 supplies each element. The finally block below runs
                    // CommentRoot on the enumerator whether the loop ends normally or through an
                    // exception.
                    IEnumerator<GMT4000Window.DataSet> enumerator = PageHolder2.Invoke(keyDataSets);
                    try
                    {
                        while (SharedHolder1035.Invoke(enumerator))
                        {
                            // A new scope is created for each data set. Its Data is the current
                            // element, which the Count predicates below are bound to through
                            // scope.
                            DataSetMatchScope scope = new DataSetMatchScope();
                            scope.Data = StaticHolder0814.Invoke(enumerator);
                            // Three constants pick the builder from the value that Holder0712
                            // reads. A data set that matches none of them produces nothing and
                            // does not advance keyIndex.
                            if ((int)Holder0712.Invoke(scope.Data) == CoreHelpers.ConstantValues.Get(110724))
                            {
                                KeyDispatch dispatch = new KeyDispatch();
                                // The operation is built for every data set of this kind, whether
                                // or not a key is added for it later.
                                QUAVIDEXBedienung operation = Holder011.Call();
                                Token097.Invoke(operation, StaticHolder0345.Invoke(scope.Data));
                                // When the string read from the data set equals the value from
                                // StaticHolder0106, the operation takes the converted constant
                                // number instead of that string. Otherwise it takes the string
                                // itself.
                                if (StringEquality.Call(InstanceHolder12217.Invoke(RegistrySigmaSix.Invoke(scope.Data)), StaticHolder0106.Call()))
                                {
                                    number = CoreHelpers.ConstantValues.Get(110728);
                                    ExportProfile2.Invoke(operation, InstanceHolder1247.Call(ref number));
                                }
                                else
                                {
                                    ExportProfile2.Invoke(operation, InstanceHolder12217.Invoke(RegistrySigmaSix.Invoke(scope.Data)));
                                }
                                // First throws if a list is empty, so the operation from
                                // Holder011.Call must have at least one element in each of its two
                                // lists. Both first elements receive the same value.
                                ServiceHolder010.Invoke(SharedHolder0964.Invoke(operation).First(), Holder067.Invoke(scope.Data));
                                ServiceHolder010.Invoke(EventHolder.Invoke(operation).First(), Holder067.Invoke(scope.Data));
                                // The next six calls fill the first element of each list in pairs.
                                // The first list gets the values from InstanceHolder65,
                                // DualHolder060 and InstanceHolder972, and the second list gets
                                // the values from InstanceHolder030, InstanceHolder0345 and
                                // SharedDefaultHolder067. Each value passes through
                                // InstanceHolder1247.Call.
                                ObjektInfo_t firstInfo = SharedHolder0964.Invoke(operation).First();
                                number = InstanceHolder65.Invoke(scope.Data);
                                NavigationStack.Invoke(firstInfo, InstanceHolder1247.Call(ref number));
                                ObjektInfo_t secondInfo = EventHolder.Invoke(operation).First();
                                number = InstanceHolder030.Invoke(scope.Data);
                                NavigationStack.Invoke(secondInfo, InstanceHolder1247.Call(ref number));
                                ObjektInfo_t thirdInfo = SharedHolder0964.Invoke(operation).First();
                                number = DualHolder060.Invoke(scope.Data);
                                FormatterHolder2.Invoke(thirdInfo, InstanceHolder1247.Call(ref number));
                                ObjektInfo_t fourthInfo = EventHolder.Invoke(operation).First();
                                number = InstanceHolder0345.Invoke(scope.Data);
                                FormatterHolder2.Invoke(fourthInfo, InstanceHolder1247.Call(ref number));
                                ObjektInfo_t fifthInfo = SharedHolder0964.Invoke(operation).First();
                                number = InstanceHolder972.Invoke(scope.Data);
                                SharedInstanceHolder10.Invoke(fifthInfo, InstanceHolder1247.Call(ref number));
                                ObjektInfo_t sixthInfo = EventHolder.Invoke(operation).First();
                                number = SharedDefaultHolder067.Invoke(scope.Data);
                                SharedInstanceHolder10.Invoke(sixthInfo, InstanceHolder1247.Call(ref number));
                                // The operation is added to the first target before the key check,
                                // so it is stored even when no key follows.
                                InstanceHolder12611.Invoke(EraserTool.Invoke(InstanceHolder0609.Invoke(item)), operation);
                                // The same key id is also written onto any new key in both
                                // branches below.
                                dispatch.KeyId = TasteIndexReader.Call(scope.Data);
                                // matchingTastes is deferred over the collection that receives the
                                // new keys below. Any is evaluated before the add, so a
                                // key added for this data set is not seen by its own check. It is
                                // seen by later data sets with the same key id.
                                IEnumerable<QUAVIDEXTaste> matchingTastes = DrawerHolder.Invoke(InstanceHolder0609.Invoke(item)).Where(dispatch.MatchesKey);
                                // The Any result, as 1 or 0, must equal the constant for a key to
                                // be considered. The two filtered queries below are only
                                // enumerated inside this block.
                                if ((matchingTastes.Any() ? 1 : 0) == CoreHelpers.ConstantValues.Get(110732))
                                {
                                    // Both are deferred filters over matchingTastes. Only one of
                                    // them is evaluated, depending on the flag test that follows.
                                    IEnumerable<QUAVIDEXTaste> activeTastes = matchingTastes.Where(DelegateCache.Instance.IsTasteActive);
                                    IEnumerable<QUAVIDEXTaste> enabledTastes = matchingTastes.Where(DelegateCache.Instance.IsTasteEnabled);
                                    // The data set flag chooses between the two builders. One
                                    // tests activeTastes and the other tests enabledTastes, and
                                    // each uses its own set of constants.
                                    if ((DataSetFlagReader.Invoke(scope.Data) ? 1 : 0) == CoreHelpers.ConstantValues.Get(110736))
                                    {
                                        if ((activeTastes.Any() ? 1 : 0) == CoreHelpers.ConstantValues.Get(110740))
                                        {
                                            QUAVIDEXTaste taste = InstanceHolder1093.Call();
                                            ServiceHolder0412.Invoke(taste, CoreHelpers.ConstantValues.Get(110744) != 0);
                                            SingletonHolder0654.Invoke(taste, CoreHelpers.ConstantValues.Get(110748) != 0);
                                            InstanceHolder0492.Invoke(taste, TasteIndexReader.Call(scope.Data));
                                            SingletonHolder0086.Invoke(taste, (QUAVIDEXTaste.QUAVIDEXTaste_FbfFunctionEnum)CoreHelpers.ConstantValues.Get(110752));
                                            InstanceHolder805.Invoke(taste, CoreHelpers.ConstantValues.Get(110756) != 0);
                                            // This five-case layout repeats in all four builders
                                            // of the key pass, each with its own constants, so
                                            // editing one block leaves the others unchanged. Cases
                                            // 0 and 1 set the same resource text. Case 2 uses
                                            // FilterScope, and case 3 uses the converted byte.
                                            // Case 4 sets both, the text through FilterScope and
                                            // the byte through NullCache. Any other value leaves
                                            // these four settings as InstanceHolder1093.Call
                                            // created them.
                                            switch (StaticHolder1097.Invoke(scope.Data))
                                            {
                                                case 1:
                                                    SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110760) != 0);
                                                    InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110764) != 0);
                                                    TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110768) != 0);
                                                    InstanceHolder0144.Invoke(taste, ResourceStrings.GetString(56630));
                                                    break;
                                                case 2:
                                                    SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110772) != 0);
                                                    InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110776) != 0);
                                                    TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110780) != 0);
                                                    InstanceHolder0144.Invoke(taste, FilterScope.Invoke(scope.Data));
                                                    break;
                                                case 3:
                                                    SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110784) != 0);
                                                    InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110788) != 0);
                                                    TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110792) != 0);
                                                    // byteValue is read again in each case that needs
                                                    // it, because the ref call could change it.
                                                    byteValue = InstanceHolder11517.Invoke(scope.Data);
                                                    InstanceHolder0144.Invoke(taste, SingletonHolder0556.Call(ref byteValue));
                                                    break;
                                                case 4:
                                                    SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110796) != 0);
                                                    InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110800) != 0);
                                                    TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110804) != 0);
                                                    InstanceHolder0144.Invoke(taste, FilterScope.Invoke(scope.Data));
                                                    byteValue = InstanceHolder11517.Invoke(scope.Data);
                                                    NullCache.Invoke(taste, SingletonHolder0556.Call(ref byteValue));
                                                    break;
                                                case 0:
                                                    SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110808) != 0);
                                                    InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110812) != 0);
                                                    TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110816) != 0);
                                                    InstanceHolder0144.Invoke(taste, ResourceStrings.GetString(56630));
                                                    break;
                                            }
                                            // The key position is keyIndex plus a fixed offset,
                                            // taken before keyIndex advances below.
                                            number = keyIndex + CoreHelpers.ConstantValues.Get(110820);
                                            ServiceHolder123.Invoke(taste, InstanceHolder1247.Call(ref number));
                                            // The count runs over the whole ordered sequence, so
                                            // data sets both before and after the current one are
                                            // included.
                                            number = keyDataSets.Count(scope.IsSnapshotUnchanged);
                                            StaticHolder78.Invoke(taste, InstanceHolder1247.Call(ref number));
                                            // The only add for this builder happens after every
                                            // setter, so the new key is complete before later
                                            // matching checks can see it.
                                            EmptyHolder042.Invoke(DrawerHolder.Invoke(InstanceHolder0609.Invoke(item)), taste);
                                        }
                                    }
                                    else
                                    {
                                        // With the flag not matching, the check looks at enabled
                                        // keys instead of active ones.
                                        if ((enabledTastes.Any() ? 1 : 0) == CoreHelpers.ConstantValues.Get(110824))
                                        {
                                            QUAVIDEXTaste taste = InstanceHolder1093.Call();
                                            ServiceHolder0412.Invoke(taste, CoreHelpers.ConstantValues.Get(110828) != 0);
                                            SingletonHolder0654.Invoke(taste, CoreHelpers.ConstantValues.Get(110832) != 0);
                                            InstanceHolder0492.Invoke(taste, TasteIndexReader.Call(scope.Data));
                                            SingletonHolder0086.Invoke(taste, (QUAVIDEXTaste.QUAVIDEXTaste_FbfFunctionEnum)CoreHelpers.ConstantValues.Get(110836));
                                            InstanceHolder805.Invoke(taste, CoreHelpers.ConstantValues.Get(110840) != 0);
                                            switch (StaticHolder1097.Invoke(scope.Data))
                                            {
                                                case 1:
                                                    SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110844) != 0);
                                                    InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110848) != 0);
                                                    TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110852) != 0);
                                                    InstanceHolder0144.Invoke(taste, ResourceStrings.GetString(56630));
                                                    break;
                                                case 2:
                                                    SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110856) != 0);
                                                    InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110860) != 0);
                                                    TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110864) != 0);
                                                    InstanceHolder0144.Invoke(taste, FilterScope.Invoke(scope.Data));
                                                    break;
                                                case 3:
                                                    SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110868) != 0);
                                                    InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110872) != 0);
                                                    TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110876) != 0);
                                                    byteValue = InstanceHolder11517.Invoke(scope.Data);
                                                    InstanceHolder0144.Invoke(taste, SingletonHolder0556.Call(ref byteValue));
                                                    break;
                                                case 4:
                                                    SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110880) != 0);
                                                    InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110884) != 0);
                                                    TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110888) != 0);
                                                    InstanceHolder0144.Invoke(taste, FilterScope.Invoke(scope.Data));
                                                    byteValue = InstanceHolder11517.Invoke(scope.Data);
                                                    NullCache.Invoke(taste, SingletonHolder0556.Call(ref byteValue));
                                                    break;
                                                case 0:
                                                    SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110892) != 0);
                                                    InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110896) != 0);
                                                    TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110900) != 0);
                                                    InstanceHolder0144.Invoke(taste, ResourceStrings.GetString(56630));
                                                    break;
                                            }
                                            // This uses its own fixed offset, separate from the
                                            // one used by the flagged builder.
                                            number = keyIndex + CoreHelpers.ConstantValues.Get(110904);
                                            ServiceHolder123.Invoke(taste, InstanceHolder1247.Call(ref number));
                                            // This branch counts with a different predicate from
                                            // the flagged branch above. The two kinds of key
                                            // can hold different counters for the same data.
                                            number = keyDataSets.Count(scope.IsSnapshotActive);
                                            StaticHolder78.Invoke(taste, InstanceHolder1247.Call(ref number));
                                            // The second position is keyIndex plus an offset taken
                                            // from the new key's own value plus a fixed offset. It
                                            // must run after that value is set above, or the
                                            // offset would be read from a default.
                                            number = keyIndex + IndexOffsetCalculator.Call(JournalPool.Invoke(taste)) + CoreHelpers.ConstantValues.Get(110908);
                                            StaticHolder0466.Invoke(taste, InstanceHolder1247.Call(ref number));
                                            // A third counter is taken over the whole ordered
                                            // sequence with scope.MatchesDataSet and stored with
                                            // SharedHolder0873.
                                            number = keyDataSets.Count(scope.MatchesDataSet);
                                            SharedHolder0873.Invoke(taste, InstanceHolder1247.Call(ref number));
                                            EmptyHolder042.Invoke(DrawerHolder.Invoke(InstanceHolder0609.Invoke(item)), taste);
                                        }
                                    }
                                }
                                // The advance sits outside the match check, so a position is used
                                // up even when no key is added. For example, if the second of
                                // three first-kind data sets adds nothing, the third still gets
                                // the start plus two steps.
                                keyIndex += CoreHelpers.ConstantValues.Get(110912);
                            }
                            else if ((int)Holder0712.Invoke(scope.Data) == CoreHelpers.ConstantValues.Get(110916))
                            {
                                QUAVIDEXTaste taste = InstanceHolder1093.Call();
                                // ServiceHolder0412 is set only when the comparison result equals
                                // the constant. Otherwise it keeps the value
                                // InstanceHolder1093.Call gave it.
                                if ((StaticHolder1045.Invoke(scope.Data) == CoreHelpers.ConstantValues.Get(110920) ? 1 : 0) == CoreHelpers.ConstantValues.Get(110924))
                                {
                                    ServiceHolder0412.Invoke(taste, CoreHelpers.ConstantValues.Get(110928) != 0);
                                }
                                SingletonHolder0654.Invoke(taste, CoreHelpers.ConstantValues.Get(110932) != 0);
                                switch (StaticHolder1097.Invoke(scope.Data))
                                {
                                    case 1:
                                        SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110936) != 0);
                                        InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110940) != 0);
                                        TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110944) != 0);
                                        InstanceHolder0144.Invoke(taste, ResourceStrings.GetString(56630));
                                        break;
                                    case 2:
                                        SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110948) != 0);
                                        InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110952) != 0);
                                        TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110956) != 0);
                                        InstanceHolder0144.Invoke(taste, FilterScope.Invoke(scope.Data));
                                        break;
                                    case 3:
                                        SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110960) != 0);
                                        InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110964) != 0);
                                        TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110968) != 0);
                                        byteValue = InstanceHolder11517.Invoke(scope.Data);
                                        InstanceHolder0144.Invoke(taste, SingletonHolder0556.Call(ref byteValue));
                                        break;
                                    case 4:
                                        SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110972) != 0);
                                        InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110976) != 0);
                                        TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110980) != 0);
                                        InstanceHolder0144.Invoke(taste, FilterScope.Invoke(scope.Data));
                                        byteValue = InstanceHolder11517.Invoke(scope.Data);
                                        NullCache.Invoke(taste, SingletonHolder0556.Call(ref byteValue));
                                        break;
                                    case 0:
                                        SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(110984) != 0);
                                        InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(110988) != 0);
                                        TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(110992) != 0);
                                        InstanceHolder0144.Invoke(taste, ResourceStrings.GetString(56630));
                                        break;
                                }
                                InstanceHolder0492.Invoke(taste, TasteIndexReader.Call(scope.Data));
                                FbfFunctionKeyEnum functionKey = Legends.Invoke(scope.Data);
                                // The byte value of the function key minus a base constant selects
                                // one of five consecutive values. A key below the base gives a
                                // negative number, and a key five or more above it matches no
                                // case. In either case the function is left unset. For example,
                                // the base plus 2 runs case 2.
                                switch ((byte)functionKey - CoreHelpers.ConstantValues.Get(110996))
                                {
                                    case 0:
                                        SingletonHolder0086.Invoke(taste, (QUAVIDEXTaste.QUAVIDEXTaste_FbfFunctionEnum)CoreHelpers.ConstantValues.Get(111000));
                                        break;
                                    case 1:
                                        SingletonHolder0086.Invoke(taste, (QUAVIDEXTaste.QUAVIDEXTaste_FbfFunctionEnum)CoreHelpers.ConstantValues.Get(111004));
                                        break;
                                    case 2:
                                        SingletonHolder0086.Invoke(taste, (QUAVIDEXTaste.QUAVIDEXTaste_FbfFunctionEnum)CoreHelpers.ConstantValues.Get(111008));
                                        break;
                                    case 3:
                                        SingletonHolder0086.Invoke(taste, (QUAVIDEXTaste.QUAVIDEXTaste_FbfFunctionEnum)CoreHelpers.ConstantValues.Get(111012));
                                        break;
                                    case 4:
                                        SingletonHolder0086.Invoke(taste, (QUAVIDEXTaste.QUAVIDEXTaste_FbfFunctionEnum)CoreHelpers.ConstantValues.Get(111016));
                                        break;
                                }
                                // This key is added even if one with the same id already exists,
                                // because this builder does no lookup.
                                EmptyHolder042.Invoke(DrawerHolder.Invoke(InstanceHolder0609.Invoke(item)), taste);
                            }
                            else if ((int)Holder0712.Invoke(scope.Data) == CoreHelpers.ConstantValues.Get(111020))
                            {
                                QUAVIDEXTaste taste = InstanceHolder1093.Call();
                                ServiceHolder0412.Invoke(taste, CoreHelpers.ConstantValues.Get(111024) != 0);
                                SingletonHolder0654.Invoke(taste, CoreHelpers.ConstantValues.Get(111028) != 0);
                                switch (StaticHolder1097.Invoke(scope.Data))
                                {
                                    case 1:
                                        SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(111032) != 0);
                                        InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(111036) != 0);
                                        TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(111040) != 0);
                                        InstanceHolder0144.Invoke(taste, ResourceStrings.GetString(56630));
                                        break;
                                    case 2:
                                        SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(111044) != 0);
                                        InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(111048) != 0);
                                        TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(111052) != 0);
                                        InstanceHolder0144.Invoke(taste, FilterScope.Invoke(scope.Data));
                                        break;
                                    case 3:
                                        SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(111056) != 0);
                                        InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(111060) != 0);
                                        TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(111064) != 0);
                                        byteValue = InstanceHolder11517.Invoke(scope.Data);
                                        InstanceHolder0144.Invoke(taste, SingletonHolder0556.Call(ref byteValue));
                                        break;
                                    case 4:
                                        SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(111068) != 0);
                                        InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(111072) != 0);
                                        TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(111076) != 0);
                                        InstanceHolder0144.Invoke(taste, FilterScope.Invoke(scope.Data));
                                        byteValue = InstanceHolder11517.Invoke(scope.Data);
                                        NullCache.Invoke(taste, SingletonHolder0556.Call(ref byteValue));
                                        break;
                                    case 0:
                                        SingletonHolder1347.Invoke(taste, CoreHelpers.ConstantValues.Get(111080) != 0);
                                        InstanceHolder19.Invoke(taste, CoreHelpers.ConstantValues.Get(111084) != 0);
                                        TasteVibrateSetter.Invoke(taste, CoreHelpers.ConstantValues.Get(111088) != 0);
                                        InstanceHolder0144.Invoke(taste, ResourceStrings.GetString(56630));
                                        break;
                                }
                                InstanceHolder0492.Invoke(taste, TasteIndexReader.Call(scope.Data));
                                InstanceHolder805.Invoke(taste, DataSetFlagReader.Invoke(scope.Data));
                                // The cast keeps only the low 8 bits in the default unchecked
                                // context, so 300 would become 44.
                                byteValue = (byte)SharedHolder0983.Invoke(scope.Data);
                                InstanceHolder128.Invoke(taste, SingletonHolder0556.Call(ref byteValue));
                                EmptyHolder042.Invoke(DrawerHolder.Invoke(InstanceHolder0609.Invoke(item)), taste);
                            }
                        }
                    }
                    finally
                    {
                        // This runs after the last element or after an exception in any builder,
                        // and it is skipped only for a null enumerator.
                        if (enumerator != null)
                        {
                            CommentRoot.Invoke(enumerator);
                        }
                    }
                }

                // This pass runs after the key pass, so keyIndex already includes every step taken
                // there.
                if (nfcDataSets.Any())
                {
                    // The NFC data sets are ordered by function mode, then by data set code. That
                    // order decides which tag positions come from keyIndex.
                    nfcDataSets = InstanceHolder0373.Call(nfcDataSets.OrderBy(DelegateCache.Instance.GetFunctionMode).ThenBy(DelegateCache.Instance.GetDataSetCode).ToList());
                    IEnumerator<GMT4000Window.DataSet> nfcEnumerator = PageHolder2.Invoke(nfcDataSets);
                    try
                    {
                        while (SharedHolder1035.Invoke(nfcEnumerator))
                        {
                            // A new state is created for each data set, so MatchesNfcTag and
                            // MatchesDataSetKind are bound to the current element.
                            NfcDataSetState state = new NfcDataSetState();
                            state.Data = StaticHolder0814.Invoke(nfcEnumerator);
                            // This builds the operation the same way the key pass does, but
                            // without the substitution for the compared string.
                            if ((int)Holder0712.Invoke(state.Data) == CoreHelpers.ConstantValues.Get(111092))
                            {
                                QUAVIDEXBedienung operation = Holder011.Call();
                                Token097.Invoke(operation, StaticHolder0345.Invoke(state.Data));
                                ExportProfile2.Invoke(operation, InstanceHolder12217.Invoke(RegistrySigmaSix.Invoke(state.Data)));
                                ServiceHolder010.Invoke(SharedHolder0964.Invoke(operation).First(), Holder067.Invoke(state.Data));
                                ServiceHolder010.Invoke(EventHolder.Invoke(operation).First(), Holder067.Invoke(state.Data));
                                ObjektInfo_t firstInfo = SharedHolder0964.Invoke(operation).First();
                                number = InstanceHolder65.Invoke(state.Data);
                                NavigationStack.Invoke(firstInfo, InstanceHolder1247.Call(ref number));
                                ObjektInfo_t secondInfo = EventHolder.Invoke(operation).First();
                                number = InstanceHolder030.Invoke(state.Data);
                                NavigationStack.Invoke(secondInfo, InstanceHolder1247.Call(ref number));
                                ObjektInfo_t thirdInfo = SharedHolder0964.Invoke(operation).First();
                                number = DualHolder060.Invoke(state.Data);
                                FormatterHolder2.Invoke(thirdInfo, InstanceHolder1247.Call(ref number));
                                ObjektInfo_t fourthInfo = EventHolder.Invoke(operation).First();
                                number = InstanceHolder0345.Invoke(state.Data);
                                FormatterHolder2.Invoke(fourthInfo, InstanceHolder1247.Call(ref number));
                                ObjektInfo_t fifthInfo = SharedHolder0964.Invoke(operation).First();
                                number = InstanceHolder972.Invoke(state.Data);
                                SharedInstanceHolder10.Invoke(fifthInfo, InstanceHolder1247.Call(ref number));
                                ObjektInfo_t sixthInfo = EventHolder.Invoke(operation).First();
                                number = SharedDefaultHolder067.Invoke(state.Data);
                                SharedInstanceHolder10.Invoke(sixthInfo, InstanceHolder1247.Call(ref number));
                                // The operation goes into the same target as the key pass
                                // operations, before the tag check.
                                InstanceHolder12611.Invoke(EraserTool.Invoke(InstanceHolder0609.Invoke(item)), operation);
                                // matchingTags is deferred over the tag collection that receives
                                // the new tag below. A later data set for the same tag
                                // therefore sees this one.
                                IEnumerable<QUAVIDEXNfcTag> matchingTags = SingletonHolder232.Invoke(InstanceHolder0609.Invoke(item)).Where(state.MatchesNfcTag);
                                // A tag is only built when the Any result equals the constant, and
                                // the rule is the same as for keys.
                                if ((matchingTags.Any() ? 1 : 0) == CoreHelpers.ConstantValues.Get(111096))
                                {
                                    QUAVIDEXNfcTag tag = SingletonHolder1359.Call();
                                    byteValue = InstanceHolder11517.Invoke(state.Data);
                                    RavenRegistry.Invoke(tag, SingletonHolder0556.Call(ref byteValue));
                                    // The count runs over the whole sorted NFC sequence.
                                    number = nfcDataSets.Count(state.MatchesDataSetKind);
                                    SharedHolder70.Invoke(tag, InstanceHolder1247.Call(ref number));
                                    // Tag positions continue from the keyIndex left by the key
                                    // pass, plus an NFC-specific offset.
                                    number = keyIndex + CoreHelpers.ConstantValues.Get(111100);
                                    NfcTagRegistrar.Invoke(tag, InstanceHolder1247.Call(ref number));
                                    ClientRegistry.Invoke(tag, (QUAVIDEXNfcTag.QUAVIDEXNfcTag_FbfFunctionEnum)CoreHelpers.ConstantValues.Get(111104));
                                    InstanceHolder204.Invoke(SingletonHolder232.Invoke(InstanceHolder0609.Invoke(item)), tag);
                                }
                                // As in the key pass, the step is taken whether or not a tag was
                                // added.
                                keyIndex += CoreHelpers.ConstantValues.Get(111108);
                            }
                            else if ((int)Holder0712.Invoke(state.Data) == CoreHelpers.ConstantValues.Get(111112))
                            {
                                QUAVIDEXNfcTag tag = SingletonHolder1359.Call();
                                DocumentHolder.Invoke(tag, CoreHelpers.ConstantValues.Get(111116) != 0);
                                byteValue = InstanceHolder11517.Invoke(state.Data);
                                RavenRegistry.Invoke(tag, SingletonHolder0556.Call(ref byteValue));
                                FbfFunctionKeyEnum functionKey = Legends.Invoke(state.Data);
                                // This uses the same base-subtraction mapping as the key pass,
                                // with its own constants. Values outside the five cases leave the
                                // function unset.
                                switch ((byte)functionKey - CoreHelpers.ConstantValues.Get(111120))
                                {
                                    case 0:
                                        ClientRegistry.Invoke(tag, (QUAVIDEXNfcTag.QUAVIDEXNfcTag_FbfFunctionEnum)CoreHelpers.ConstantValues.Get(111124));
                                        break;
                                    case 1:
                                        ClientRegistry.Invoke(tag, (QUAVIDEXNfcTag.QUAVIDEXNfcTag_FbfFunctionEnum)CoreHelpers.ConstantValues.Get(111128));
                                        break;
                                    case 2:
                                        ClientRegistry.Invoke(tag, (QUAVIDEXNfcTag.QUAVIDEXNfcTag_FbfFunctionEnum)CoreHelpers.ConstantValues.Get(111132));
                                        break;
                                    case 3:
                                        ClientRegistry.Invoke(tag, (QUAVIDEXNfcTag.QUAVIDEXNfcTag_FbfFunctionEnum)CoreHelpers.ConstantValues.Get(111136));
                                        break;
                                    case 4:
                                        ClientRegistry.Invoke(tag, (QUAVIDEXNfcTag.QUAVIDEXNfcTag_FbfFunctionEnum)CoreHelpers.ConstantValues.Get(111140));
                                        break;
                                }
                                InstanceHolder204.Invoke(SingletonHolder232.Invoke(InstanceHolder0609.Invoke(item)), tag);
                            }
                            else if ((int)Holder0712.Invoke(state.Data) == CoreHelpers.ConstantValues.Get(111144))
                            {
                                QUAVIDEXNfcTag tag = SingletonHolder1359.Call();
                                byteValue = InstanceHolder11517.Invoke(state.Data);
                                RavenRegistry.Invoke(tag, SingletonHolder0556.Call(ref byteValue));
                                InstanceHolder11613.Invoke(tag, CoreHelpers.ConstantValues.Get(111148) != 0);
                                // As above, the cast to byte truncates anything above 255.
                                byteValue = (byte)SharedHolder0983.Invoke(state.Data);
                                IdleValue.Invoke(tag, SingletonHolder0556.Call(ref byteValue));
                                ClientRegistry.Invoke(tag, (QUAVIDEXNfcTag.QUAVIDEXNfcTag_FbfFunctionEnum)CoreHelpers.ConstantValues.Get(111152));
                                InstanceHolder204.Invoke(SingletonHolder232.Invoke(InstanceHolder0609.Invoke(item)), tag);
                            }
                        }
                    }
                    finally
                    {
                        // This mirrors the key pass cleanup for the NFC enumerator.
                        if (nfcEnumerator != null)
                        {
                            CommentRoot.Invoke(nfcEnumerator);
                        }
                    }
                }
                // This runs on the full, unfiltered collection after both passes, and only when
                // the gate above lets the body run.
                InstanceHolder06413.Invoke(dataSets);
            }
        }
    }
}
