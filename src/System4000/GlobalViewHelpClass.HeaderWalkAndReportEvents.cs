/*
 * Reads SIO settings and the lists of a header by calling each property getter in turn, and
 * exposes two static events whose handler lists are changed without locks. The Read helpers take a
 * FixHeaderClass and walk its lists one after another, reading one identifier per item, while
 * WriteSioSettings reads the properties of one SIO object in a fixed order. Two instance handlers
 * send worker completion and report refresh to UpdateReport with empty arguments. The backing
 * fields updateReportHandler and endReportHandler are static, so every instance and thread shares
 * them, and their accessors use compare-and-swap loops.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

using System.IO;
using SYLELIA.System4000;
using System4000.View;


namespace System4000
{
    public partial class GlobalViewHelpClass
    {
        /// <summary>
        /// Calls the getters of the given SIO object in the order written; a getter that throws
        /// stops the later reads.
        /// </summary>
        private static void WriteSioSettings(SYLELIA.System4000.QUAVIDEXSio _quavidexSio)
        {
            // Each assignment replaces _c, so after the last one it holds QUAVIDEXSioID.
            string _c = _quavidexSio.Component;
            _c = _quavidexSio.Module;
            _c = _quavidexSio.SIONum;
            _c = _quavidexSio.QUAVIDEXAuswahlverhalten;
            _c = _quavidexSio.QUAVIDEXDruckerText;
            _c = _quavidexSio.QUAVIDEXMeldebereich;

            _c = _quavidexSio.QUAVIDEXRaAktiv;
            _c = _quavidexSio.QUAVIDEXSioID;
        }

        /// <summary>
        /// Walks all codes of the header and touches each QUAVIDEXCodeID, so each item is enumerated and
        /// its getter evaluated.
        /// </summary>
        private static void ReadHeaderCodes(FixHeaderClass _globalViewItem)
        {
            // The using block disposes the enumerator even when a getter throws partway through
            // the list.
            using (IEnumerator<QUAVIDEXCode> enumerator_1 = _globalViewItem.QUAVIDEXCodeList.GetEnumerator())
            {
                while (enumerator_1.MoveNext())
                {
                    QUAVIDEXCode item = enumerator_1.Current;
                    var _v = item.QUAVIDEXCodeID;
                }
            }
        }


        /// <summary>
        /// Walks the pager list of the header and reads each ExtProtPagerName.
        /// </summary>
        private static void ReadHeaderPagers(FixHeaderClass _globalViewItem)
        {
            using (IEnumerator<QUAVIDEXExtProtPager> enumerator_1 = _globalViewItem.QUAVIDEXExtProtPagerList.GetEnumerator())
            {
                while (enumerator_1.MoveNext())
                {
                    QUAVIDEXExtProtPager item = enumerator_1.Current;
                    string _c = item.ExtProtPagerName;
                }
            }
        }

        /// <summary>
        /// Walks four lists in a fixed order: out, in, legend, then function alias. An exception in
        /// an earlier list skips the lists after it.
        /// </summary>
        private static void ReadHeaderTextMaps(FixHeaderClass _globalViewItem)
        {
            using (IEnumerator<TKDIMTOut> enumerator_1 = _globalViewItem.TKDIMTOutList.GetEnumerator())
            {
                while (enumerator_1.MoveNext())
                {
                    TKDIMTOut item = enumerator_1.Current;
                    var v2 = item.WELVIRELOutID;
                }
            }
            using (IEnumerator<TKDIMTIn> enumerator_2 = _globalViewItem.TKDIMTInList.GetEnumerator())
            {
                while (enumerator_2.MoveNext())
                {
                    TKDIMTIn item = enumerator_2.Current;
                    var v4 = item.WELVIRELInID;
                }
            }
            using (IEnumerator<TKDIMTLegend> enumerator_3 = _globalViewItem.TKDIMTLegendList.GetEnumerator())
            {
                while (enumerator_3.MoveNext())
                {
                    TKDIMTLegend item = enumerator_3.Current;
                    var v8 = item.WELVIRELLegendID;
                }
            }
            using (IEnumerator<TKDIMTFuncAlias> enumerator_4 = _globalViewItem.TKDIMTFuncAliasList.GetEnumerator())
            {
                while (enumerator_4.MoveNext())
                {
                    TKDIMTFuncAlias item = enumerator_4.Current;
                    var v9 = item.WELVIRELFuncAliasID;
                }
            }
        }

        /// <summary>
        /// The completion result, error and cancel state in e are not read, so every finished run
        /// leads to the same UpdateReport call.
        /// </summary>
        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UpdateReport(EventArgs.Empty);
        }
        /// <summary>
        /// A refresh request takes the same path as worker completion.
        /// </summary>
        private void OnReportRefresh(object sender, EventArgs e)
        {
            UpdateReport(EventArgs.Empty);
        }

        /// <summary>
        /// The add and remove accessors are lock-free, so concurrent subscribers from several
        /// threads never overwrite each other.
        /// </summary>
        public static event EventHandler UpdateReportEvent
        {
            add
            {
                // Takes a snapshot, builds a new delegate from it, and stores it only if the field
                // still equals the snapshot.
                EventHandler current = updateReportHandler;
                EventHandler previous;
                do
                {
                    previous = current;
                    // Combine with a null snapshot returns value alone, so the first subscriber
                    // needs no special case.
                    var combined = (EventHandler)Delegate.Combine(previous, value);
                    // If another thread changed the field first, CompareExchange returns that
                    // newer delegate and the loop retries with it. For example, when two threads
                    // add at once, one store fails, the loop rebuilds on top of the other handler,
                    // and both handlers end up in the list.
                    current = Interlocked.CompareExchange(ref updateReportHandler, combined, previous);
                } while (current != previous);
            }
            remove
            {
                EventHandler current = updateReportHandler;
                EventHandler previous;
                do
                {
                    previous = current;
                    // Removing the only handler gives null. Removing a handler that is not
                    // subscribed gives the same list back, so the store succeeds and nothing
                    // changes.
                    var reduced = (EventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref updateReportHandler, reduced, previous);
                } while (current != previous);
            }
        }

        /// <summary>
        /// Same compare-and-swap pattern as UpdateReportEvent, applied to endReportHandler.
        /// </summary>
        public static event EventHandler EndReportEvent
        {
            add
            {
                EventHandler current = endReportHandler;
                EventHandler previous;
                do
                {
                    previous = current;
                    var combined = (EventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref endReportHandler, combined, previous);
                } while (current != previous);
            }
            remove
            {
                EventHandler current = endReportHandler;
                EventHandler previous;
                do
                {
                    previous = current;
                    var reduced = (EventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref endReportHandler, reduced, previous);
                } while (current != previous);
            }
        }
    }
}
