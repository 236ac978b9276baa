/*
 * Validates single column values of a QUAVIDEXAllgemein record through the string indexer that
 * IDataErrorInfo defines, which binding code queries one column name at a time. The indexer
 * matches the requested name against names looked up by numeric id in ResourceStrings. For the
 * matched column it reads the raw value through that column's reader delegate and converts it with
 * a converter picked per column. It then checks the result against an inclusive minimum and
 * maximum fetched from IntConstants. An out-of-range value returns the text built by ErrorFactory;
 * every other case returns an empty string.
 */
using Singletons;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    public partial class QUAVIDEXAllgemein : Collective, KDFExport, KDFImport, INotifyPropertyChanged, IDataErrorInfo
    {
        #region " Properties "

        #region " Security"

        /// <summary>
        /// Per-column validation for IDataErrorInfo: returns an error text when the named column's
        /// converted value lies outside its allowed range, otherwise an empty string. The property
        /// is read-only and works only from the record's current state. It has no side effects of
        /// its own beyond whatever the reader and converter delegates do, so it can be queried
        /// repeatedly.
        /// </summary>
        public string this[string columnName]
        {
            // The branches form one else-if chain, so only the first branch whose resource name
            // equals columnName runs. The comparison is ordinal string equality, so a name
            // differing only in case matches nothing and falls through to the empty result.
            get
            {
                // Each branch has the same three steps: read the raw value, convert it, and test
                // it against two IntConstants entries used as inclusive bounds. For example, with
                // bounds 1 and 10, a converted value of 1 or 10 passes and 0 or 11 fails.
                if (columnName == ResourceStrings.Get(15531))
                {
                    // The converter differs by column: SingletonHolder0679 here, PriceTable,
                    // InstanceHolder0036 or ByteConverter2 elsewhere. The bound check compares the
                    // converted value, not the raw one.
                    var value = SingletonHolder0679.Invoke(ValueReader.Invoke(this));
                    // When the range check fails, ErrorFactory receives an error source and the
                    // raw reader result, not the converted value. The reader is called a second
                    // time here, so the message reflects the value as read at that moment.
                    if (value < IntConstants.Get(17568) || value > IntConstants.Get(17572))
                        return ErrorFactory.Invoke(SingletonHolder02.Invoke(), ValueReader.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(471))
                {
                    // PriceTable-converted columns pair with the SingletonHolder02 error source,
                    // except the ByteRangeValueReader column further down. Each column has its own
                    // bound ids, so changing one range does not affect the others.
                    var value = PriceTable.Invoke(StampHolder.Invoke(this));
                    if (value < IntConstants.Get(17580) || value > IntConstants.Get(17584))
                        return ErrorFactory.Invoke(SingletonHolder02.Invoke(), StampHolder.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6802))
                {
                    // This column uses InstanceHolder0036 for conversion and LongErrorSource for
                    // the message. It is the only branch that reads its bounds through a uint
                    // cast.
                    var value = InstanceHolder0036.Invoke(SingletonHolder0352.Invoke(this));
                    // Both bounds are cast to uint, so the comparison runs unsigned. A negative
                    // constant would therefore wrap to a very large unsigned number rather than
                    // act as a low bound.
                    if (value < (uint)IntConstants.Get(17592) || value > (uint)IntConstants.Get(17596))
                        return ErrorFactory.Invoke(LongErrorSource.Invoke(), SingletonHolder0352.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(13931))
                {
                    // Same PriceTable and SingletonHolder02 pairing as the earlier PriceTable
                    // branches, with its own reader and bound ids.
                    var value = PriceTable.Invoke(ByteValueReaderB.Invoke(this));
                    if (value < IntConstants.Get(17604) || value > IntConstants.Get(17608))
                        return ErrorFactory.Invoke(SingletonHolder02.Invoke(), ByteValueReaderB.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(13952))
                {
                    var value = PriceTable.Invoke(ExportOptions.Invoke(this));
                    if (value < IntConstants.Get(17616) || value > IntConstants.Get(17620))
                        return ErrorFactory.Invoke(SingletonHolder02.Invoke(), ExportOptions.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6243))
                {
                    var value = PriceTable.Invoke(Radios.Invoke(this));
                    if (value < IntConstants.Get(17628) || value > IntConstants.Get(17632))
                        return ErrorFactory.Invoke(SingletonHolder02.Invoke(), Radios.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6424))
                {
                    var value = PriceTable.Invoke(InstanceHolder06212.Invoke(this));
                    if (value < IntConstants.Get(17640) || value > IntConstants.Get(17644))
                        return ErrorFactory.Invoke(SingletonHolder02.Invoke(), InstanceHolder06212.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6695))
                {
                    var value = PriceTable.Invoke(IrisHolder.Invoke(this));
                    if (value < IntConstants.Get(17652) || value > IntConstants.Get(17656))
                        return ErrorFactory.Invoke(SingletonHolder02.Invoke(), IrisHolder.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(14548))
                {
                    // From here on most columns convert through ByteConverter2 and report through
                    // SyncQueue. The reader delegate is the only part that changes between these
                    // branches, besides the bound ids.
                    var value = ByteConverter2.Invoke(InstanceHolder623.Invoke(this));
                    if (value < IntConstants.Get(17664) || value > IntConstants.Get(17668))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), InstanceHolder623.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(3583))
                {
                    var value = ByteConverter2.Invoke(StaticHolder033.Invoke(this));
                    if (value < IntConstants.Get(17676) || value > IntConstants.Get(17680))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), StaticHolder033.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(14567))
                {
                    var value = ByteConverter2.Invoke(Holder1162.Invoke(this));
                    if (value < IntConstants.Get(17688) || value > IntConstants.Get(17692))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), Holder1162.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6196))
                {
                    var value = ByteConverter2.Invoke(InstanceHolder834.Invoke(this));
                    if (value < IntConstants.Get(17700) || value > IntConstants.Get(17704))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), InstanceHolder834.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6215))
                {
                    var value = ByteConverter2.Invoke(Ratios.Invoke(this));
                    if (value < IntConstants.Get(17712) || value > IntConstants.Get(17716))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), Ratios.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6230))
                {
                    var value = ByteConverter2.Invoke(InstanceHolder0543.Invoke(this));
                    if (value < IntConstants.Get(17724) || value > IntConstants.Get(17728))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), InstanceHolder0543.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(14766))
                {
                    // Each bound pair uses ids four apart, and consecutive branches step by eight.
                    // Adding a column means adding both constants and a new else-if before the
                    // final return.
                    var value = ByteConverter2.Invoke(ModelLoader.Invoke(this));
                    if (value < IntConstants.Get(17736) || value > IntConstants.Get(17740))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), ModelLoader.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6283))
                {
                    var value = ByteConverter2.Invoke(InstanceHolder0298.Invoke(this));
                    if (value < IntConstants.Get(17748) || value > IntConstants.Get(17752))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), InstanceHolder0298.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6302))
                {
                    var value = ByteConverter2.Invoke(RangeValueReaderI.Invoke(this));
                    if (value < IntConstants.Get(17760) || value > IntConstants.Get(17764))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), RangeValueReaderI.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6409))
                {
                    var value = ByteConverter2.Invoke(SingletonHolder66.Invoke(this));
                    if (value < IntConstants.Get(17772) || value > IntConstants.Get(17776))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), SingletonHolder66.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6445))
                {
                    var value = ByteConverter2.Invoke(DefaultHolder089.Invoke(this));
                    if (value < IntConstants.Get(17784) || value > IntConstants.Get(17788))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), DefaultHolder089.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6460))
                {
                    var value = ByteConverter2.Invoke(RegistryKappaFive.Invoke(this));
                    if (value < IntConstants.Get(17796) || value > IntConstants.Get(17800))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), RegistryKappaFive.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6516))
                {
                    var value = ByteConverter2.Invoke(RangeValueReaderM.Invoke(this));
                    if (value < IntConstants.Get(17808) || value > IntConstants.Get(17812))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), RangeValueReaderM.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(15058))
                {
                    var value = ByteConverter2.Invoke(HollowHolder2.Invoke(this));
                    if (value < IntConstants.Get(17820) || value > IntConstants.Get(17824))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), HollowHolder2.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6556))
                {
                    var value = ByteConverter2.Invoke(InstanceHolder0965.Invoke(this));
                    if (value < IntConstants.Get(17832) || value > IntConstants.Get(17836))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), InstanceHolder0965.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6577))
                {
                    var value = ByteConverter2.Invoke(BannerPanel.Invoke(this));
                    if (value < IntConstants.Get(17844) || value > IntConstants.Get(17848))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), BannerPanel.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(15083))
                {
                    var value = ByteConverter2.Invoke(RangeValueReaderQ.Invoke(this));
                    if (value < IntConstants.Get(17856) || value > IntConstants.Get(17860))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), RangeValueReaderQ.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6740))
                {
                    var value = ByteConverter2.Invoke(SingletonHolder1136.Invoke(this));
                    if (value < IntConstants.Get(17868) || value > IntConstants.Get(17872))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), SingletonHolder1136.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6771))
                {
                    // This branch and the three that follow report through BillingRates instead of
                    // SyncQueue, while still converting with ByteConverter2. Changing the error
                    // source alters only the message, not the pass or fail decision.
                    var value = ByteConverter2.Invoke(RangeValueReaderS.Invoke(this));
                    if (value < IntConstants.Get(17880) || value > IntConstants.Get(17884))
                        return ErrorFactory.Invoke(BillingRates.Invoke(), RangeValueReaderS.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6821))
                {
                    var value = ByteConverter2.Invoke(RangeValueReaderT.Invoke(this));
                    if (value < IntConstants.Get(17892) || value > IntConstants.Get(17896))
                        return ErrorFactory.Invoke(BillingRates.Invoke(), RangeValueReaderT.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6846))
                {
                    var value = ByteConverter2.Invoke(InstanceHolder12113.Invoke(this));
                    if (value < IntConstants.Get(17904) || value > IntConstants.Get(17908))
                        return ErrorFactory.Invoke(BillingRates.Invoke(), InstanceHolder12113.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(6877))
                {
                    var value = ByteConverter2.Invoke(SingletonHolder099.Invoke(this));
                    if (value < IntConstants.Get(17916) || value > IntConstants.Get(17920))
                        return ErrorFactory.Invoke(BillingRates.Invoke(), SingletonHolder099.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(15104))
                {
                    // The chain goes back to the SyncQueue error source for this column and the
                    // next one.
                    var value = ByteConverter2.Invoke(WorkspaceHolder.Invoke(this));
                    if (value < IntConstants.Get(17928) || value > IntConstants.Get(17932))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), WorkspaceHolder.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(15352))
                {
                    var value = ByteConverter2.Invoke(RangeValueReaderX.Invoke(this));
                    if (value < IntConstants.Get(17940) || value > IntConstants.Get(17944))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), RangeValueReaderX.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(15477))
                {
                    // A PriceTable-converted column that reports through its own
                    // ByteRangeErrorSource instead of SingletonHolder02.
                    var value = PriceTable.Invoke(ByteRangeValueReader.Invoke(this));
                    if (value < IntConstants.Get(17952) || value > IntConstants.Get(17956))
                        return ErrorFactory.Invoke(ByteRangeErrorSource.Invoke(), ByteRangeValueReader.Invoke(this));
                }
                else if (columnName == ResourceStrings.Get(640))
                {
                    // The last ByteConverter2 column. A value inside its range falls through to
                    // the shared empty result below, like every other passing branch.
                    var value = ByteConverter2.Invoke(ZoomTool.Invoke(this));
                    if (value < IntConstants.Get(17964) || value > IntConstants.Get(17968))
                        return ErrorFactory.Invoke(SyncQueue.Invoke(), ZoomTool.Invoke(this));
                }
                // The empty string means "no error" under the IDataErrorInfo convention. It is
                // returned both for in-range values and for column names that match no branch, so
                // an unknown or misspelled column is never reported as invalid.
                return "";
            }
        }
        #endregion " Security"

        #endregion " Properties "
    }
}
