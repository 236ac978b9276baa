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
        public bool IsConnectedDeviceSEP
        {
            get
            {
                // The struct is copied into a local so both protocol fields are read from one
                // snapshot rather than from two separate reads of the field.
                var copyOfStruct = m_Connected_Device_Info;
                // A connected device counts as SEP when either its module protocol or its QUADANOR
                // protocol equals the SEP constant; one match is enough.
                return copyOfStruct.m_TerminalInfo.sInfo.ucSioModProtokoll == ViewHelper.c_SepQuadanorProtokoll ||
                       copyOfStruct.m_TerminalInfo.sInfo.ucSioQuadanorProtokoll == ViewHelper.c_SepQuadanorProtokoll;
            }
        }

        /// <summary>
        /// Compares against the decimal string of the SEP constant, so QUAVIDEXTerminal must hold the
        /// number as text in that exact form.
        /// </summary>
        public bool IsGlobalViewItemSEP(GlobalViewItem _globalviewItem) { return _globalviewItem.QUAVIDEXTerminal == ViewHelper.c_SepQuadanorProtokoll.ToString(); }


        /// <summary>
        /// koppelt die Objekte QUAVIDEXAppKonfig und ModData miteinander, sonst sind sie nicht
        /// auswertbar. ModData wird mittels Deserialize aus QUAVIDEXAppKonfig erzeugt
        /// </summary>
        /// <param name="_globalViewItem">GlobalViewItem</param>
        public static void QUAVIDEXAppKonfigToModData(GlobalViewItem _globalViewItem)
        {
            // With no stored configuration records nothing happens and AppModData keeps whatever
            // value it had before.
            if (_globalViewItem.QUAVIDEXAppKonfig.Any())
            {
                // Only the first configuration record is read; any further records are ignored.
                var stream = new MemoryStream(_globalViewItem.QUAVIDEXAppKonfig.First().AppInfo);
                // The stream length is passed as the starting crc value and is updated by
                // reference during Deserialize.
                var crc = (uint)stream.Length;
                // Each supported protocol gets its own KonfigData type; printer, ICP2 and BAFF
                // leave AppModData unchanged, as does any value not listed here.
                switch (_globalViewItem.ExtProtKind)
                {
                    case ExtProtEnum.EXTPROTNR_SMS:
                        var konfigDataSMS = new KonfigData_SMS();
                        // The last argument is true whenever the buffer is not exactly 4 bytes
                        // long, for example 4 bytes gives false and 20 bytes gives true.
                        konfigDataSMS.Deserialize(konfigDataSMS.GetBytesUnpacked(crc, stream, ((stream.Length - 4) != 0)), ref crc);
                        _globalViewItem.AppModData = konfigDataSMS;
                        break;
                    case ExtProtEnum.EXTPROTNR_ESPA:
                    case ExtProtEnum.EXTPROTNR_ESPA_PROF:
                        var konfigDataESPA = new KonfigData_ESPA();
                        konfigDataESPA.Deserialize(konfigDataESPA.GetBytesUnpacked(crc, stream, ((stream.Length - 4) != 0)), ref crc);
                        // When the deserialized telegram type is a defined TELEGRAMM_TYP value, it
                        // is replaced by the element memory size of a fresh KonfigData_ESPA cast
                        // to that enum.
                        if (Enum.IsDefined(typeof(TELEGRAMM_TYP), konfigDataESPA.m_AppmoduleData.m_AppConfig.eTelegramm))
                        {
                            konfigDataESPA.m_AppmoduleData.m_AppConfig.eTelegramm = (TELEGRAMM_TYP)(new KonfigData_ESPA().GetElementMemorySize());
                        }
                        _globalViewItem.AppModData = konfigDataESPA;
                        break;
                    case ExtProtEnum.EXTPROTNR_ESPA_X:
                        var konfigDataESPAX = new KonfigData_ESPAX();
                        konfigDataESPAX.Deserialize(konfigDataESPAX.GetBytesUnpacked(crc, stream, ((stream.Length - 4) != 0)), ref crc);
                        _globalViewItem.AppModData = konfigDataESPAX;
                        break;
                    case ExtProtEnum.EXTPROTNR_SEP:
                        var konfigDataSEP = new KonfigData_SEP();
                        konfigDataSEP.Deserialize(konfigDataSEP.GetBytesUnpacked(crc, stream, ((stream.Length - 4) != 0)), ref crc);
                        _globalViewItem.AppModData = konfigDataSEP;
                        break;
                    case ExtProtEnum.EXTPROTNR_PRAENITEO:
                        var konfigDataPRAENITEO = new KonfigData_PRAENITEO();
                        konfigDataPRAENITEO.Deserialize(konfigDataPRAENITEO.GetBytesUnpacked(crc, stream, ((stream.Length - 4) != 0)), ref crc);
                        _globalViewItem.AppModData = konfigDataPRAENITEO;
                        break;
                    case ExtProtEnum.EXTPROTNR_ION:
                        var konfigDataION = new KonfigData_ION();
                        konfigDataION.Deserialize(konfigDataION.GetBytesUnpacked(crc, stream, ((stream.Length - 4) != 0)), ref crc);
                        _globalViewItem.AppModData = konfigDataION;
                        break;
                    case ExtProtEnum.EXTPROTNR_DRUCKER:
                        break;
                    case ExtProtEnum.EXTPROTNR_ICP2:
                        break;
                    case ExtProtEnum.EXTPROTNR_BAFF:
                        break;
                }
                // The stream is disposed only after the switch; if Deserialize throws, it is not
                // disposed here.
                stream.Dispose();
            }
        }
        /// <summary>
        /// Reads each string property of the SIO record in turn into one local, so every getter
        /// runs once.
        /// </summary>
        private static void WriteSioSettings(SYLELIA.System4000.QUAVIDEXSio _quavidexSio)
        {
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
        /// Each collection is walked in the order shown; rules and exceptions also get the header
        /// assigned to their first RegelInfoA entry.
        /// </summary>
        private static void ReadHeaderRules(FixHeaderClass _globalViewItem)
        {
            using (IEnumerator<QUAVIDEXExtProtPager> enumerator_1 = _globalViewItem.QUAVIDEXExtProtPagerList.GetEnumerator())
            {
                while (enumerator_1.MoveNext())
                {
                    QUAVIDEXExtProtPager item = enumerator_1.Current;
                    var v1 = item.ExtProtPagerID;
                }
            }
            using (IEnumerator<QUAVIDEXExtProtPagerGrp> enumerator_2 = _globalViewItem.QUAVIDEXExtProtPagerGrpList.GetEnumerator())
            {
                while (enumerator_2.MoveNext())
                {
                    QUAVIDEXExtProtPagerGrp item = enumerator_2.Current;
                    var v2 = item.ExtProtPagerGrpID;
                }
            }
            using (IEnumerator<QUAVIDEXTextTrigger> enumerator_3 = _globalViewItem.QUAVIDEXTextTriggerList.GetEnumerator())
            {
                while (enumerator_3.MoveNext())
                {
                    QUAVIDEXTextTrigger item = enumerator_3.Current;
                    var v3 = item.TextTriggerID;
                }
            }
            using (IEnumerator<QUAVIDEXExtProtRegel> enumerator_4 = _globalViewItem.QUAVIDEXExtProtRegelList.GetEnumerator())
            {
                while (enumerator_4.MoveNext())
                {
                    QUAVIDEXExtProtRegel item = enumerator_4.Current;
                    // First() throws when a rule has no RegelInfoA entry, so every rule must carry
                    // at least one.
                    item.RegelInfo.First().AssignHeader(_globalViewItem);
                    // DefaultAppRegel is read only after AssignHeader, so the header is already
                    // set when its getter runs.
                    var v6 = item.RegelInfo.First().DefaultAppRegel;
                }
            }
            using (IEnumerator<QUAVIDEXExtProtAusnahme> enumerator_5 = _globalViewItem.QUAVIDEXExtProtAusnahmeList.GetEnumerator())
            {
                while (enumerator_5.MoveNext())
                {
                    QUAVIDEXExtProtAusnahme item = enumerator_5.Current;
                    // Same rule as for QUAVIDEXExtProtRegel: an exception without a RegelInfoA entry
                    // makes First() throw.
                    item.RegelInfo.First().AssignHeader(_globalViewItem);
                    var v9 = item.RegelInfo.First().DefaultAppRegel;
                }
            }
            using (IEnumerator<QUAVIDEXOutputSettings> enumerator_6 = _globalViewItem.QUAVIDEXOutputSettingsList.GetEnumerator())
            {
                while (enumerator_6.MoveNext())
                {
                    QUAVIDEXOutputSettings item = enumerator_6.Current;
                    var v10 = item.OutputID;
                }
            }
        }

        /// <summary>
        /// Reads every pager name once; the value itself is not kept.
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
        /// Walks outgoing, incoming, legend and function-alias text maps in that order and reads
        /// each ID.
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
        /// Both a finished background worker and a refresh request raise the same report update
        /// with empty arguments.
        /// </summary>
        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UpdateReport(EventArgs.Empty);
        }
        private void OnReportRefresh(object sender, EventArgs e)
        {
            UpdateReport(EventArgs.Empty);
        }

        /// <summary>
        /// Subscribers are added with a compare-and-swap loop so concurrent add and remove calls
        /// cannot lose a handler without taking a lock.
        /// </summary>
        public static event EventHandler UpdateReportEvent
        {
            add
            {
                EventHandler current = updateReportHandler;
                EventHandler previous;
                do
                {
                    previous = current;
                    var combined = (EventHandler)Delegate.Combine(previous, value);
                    // If another thread changed the handler between the read and the swap, the
                    // exchange returns that newer value and the loop retries with it.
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
                    // Removing a handler that was never added leaves the list unchanged;
                    // Delegate.Remove takes off only the last matching occurrence.
                    var reduced = (EventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref updateReportHandler, reduced, previous);
                } while (current != previous);
            }
        }

        /// <summary>
        /// Uses the same lock-free add and remove pattern as UpdateReportEvent, applied to the
        /// end-of-report handler.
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
