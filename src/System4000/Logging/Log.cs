/*
 * Writes timestamped text lines to one log file per category, through a single shared logger.
 * getInstance creates the one Log object lazily. Init must run first: it loads the enabled
 * categories and the target folder from the application's settings. Until then m_LogItems is NONE
 * and UpdateLog writes nothing. Each UpdateLog call appends the line to the file of every category
 * that is both requested by the caller and enabled, encrypting it when m_bFullTimeStamp is set,
 * and deletes any file that has grown past the size limit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Media.Animation;
using System.Windows.Media.Converters;
using System.Windows.Media.TextFormatting;
using System.Xml.Linq;
using Singletons;

namespace System4000.Logging
{
    /// <summary>
    /// Singleton logger: the constructor is private, so callers must obtain the instance through
    /// getInstance.
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Each member is a distinct bit, so categories combine with bitwise OR, both in the
        /// configured mask and in the set a caller passes to UpdateLog.
        /// </summary>
        [Flags]
        public enum LogItems
        {
            /// <summary>
            /// NONE as the configured mask turns all logging off; passed as _items to UpdateLog, it
            /// matches no branch and nothing is written.
            /// </summary>
            NONE = 0x00
            , SCAN_LOOP = 0x01
            , KDF = 0x02
            , FIRMWARE = 0x04
            , EVENTMEMORY = 0x08
            , TOPOLOGIEANALYSE = 0x10
            , KONFIGURATION = 0x20
            , SONSTIGES = 0x40
            , GERÄTEMERKMALE = 0x80
            , DUALERRORCOUNTER = 0x100
            , LIVELISTLOOP = 0x200
            , CURRENTEVENTS = 0x400
            , ONLINEUPDATE = 0x800
            , DeviceDescription = 0x1000
            , ERROR = 0x2000
            , SOLRETEC = 0x4000
        }

        /// <summary>
        /// Enabled-category mask that UpdateLog filters against; it stays NONE until Init assigns
        /// it.
        /// </summary>
        LogItems m_LogItems;
        /// <summary>
        /// The constructor sets this to SONSTIGES | ERROR, but UpdateLog decides what to write from
        /// m_LogItems, not from this field.
        /// </summary>
        public LogItems allLogItems;

        /// <summary>
        /// Checked after each write: a file longer than 5,000,000 bytes is deleted outright rather
        /// than trimmed, so the next write to that category starts a new file.
        /// </summary>
        const UInt32 m_FileSizeLimit = 5000000;     // Logfile-Size limited to 5 MB

        /// <summary>
        /// Each name begins with a backslash because it is appended directly to m_LogFileFolder,
        /// which must therefore have no trailing separator.
        /// </summary>
        const string c_TopologyScanFilename = "\\TopologyScanLog.txt";
        const string c_KDFFilename = "\\KDFLog.txt";
        const string c_FirmwareFilename = "\\FirmwareLog.txt";
        const string c_EventMemoryFilename = "\\EventMemoryLog.txt";
        const string c_AnalyseFilename = "\\AnalyseLog.txt";
        const string c_KonfigurationFilename = "\\KonfigurationLog.txt";
        const string c_OtherFilename = "\\OtherLog.txt";
        const string c_GeraetemerkmaleFilename = "\\GerätemerkmaleLog.txt";
        const string c_DualErrorCounterFilename = "\\DualErrorCounterLog.txt";
        const string c_LiveListScanFilename = "\\LiveListScanLog.txt";
        const string c_CurrentEventsFilename = "\\CurrentEventsLog.txt";
        const string c_OnlineUpdateFilename = "\\OnlineUpdateLog.txt";
        const string c_DeviceDescriptionWELVIREL = "\\DeviceDescriptionWELVIRELLog.txt";
        const string c_ErrorFilename = "\\ErrorLog.txt";
        const string c_SolretecFilename = "\\SolretecLog.txt";

        /// <summary>
        /// Target folder for every log file; Init sets it only when a Logging setting exists. A
        /// null value concatenates as empty, which leaves just the bare file names as paths.
        /// </summary>
        public string m_LogFileFolder { get; set; }

        /// <summary>
        /// When true, UpdateLog passes each line through StringCipher.Encrypt before writing it, so
        /// the files hold cipher text instead of plain lines.
        /// </summary>
        private bool m_bFullTimeStamp = false;

        /// <summary>
        /// volatile ensures that a thread reading _Log outside the lock sees either null or a fully
        /// published instance.
        /// </summary>
        private volatile static Log _Log;
        /// <summary>
        /// Lock object shared by all threads that race to create the first instance.
        /// </summary>
        private static readonly Object syncLock = new Object();

        /// <summary>
        /// Sets fixed defaults; it does not touch m_LogItems or the folder, which stay unset until
        /// Init.
        /// </summary>
        private Log() 
        {
            allLogItems = LogItems.SONSTIGES | LogItems.ERROR;      // SonstigesLog and Exceptions erst mal fest initialisiert
            m_bFullTimeStamp = true;  // FullTimeStamp  erst mal fest initialisiert
        }

        /// <summary>
        /// Double-checked locking: the first null test skips the lock once the instance exists, and
        /// the second test inside the lock stops two racing threads from each building one.
        /// </summary>
        public static Log getInstance() 
        {
            if (null == _Log)
            {
                lock (syncLock)
                {
                    if (null == _Log)
                    {
                        // The object is fully constructed in a local before it is published to the
                        // shared field.
                        Log temp = new Log();
                        _Log = temp;
                    }
                }
            }

            return _Log;
        }

        /// <summary>
        /// Must be called before logging is expected to work, because it is the only code shown
        /// that enables categories or sets the folder.
        /// </summary>
        public void Init()
        {
            System4000.App myApp = (System4000.App)System.Windows.Application.Current;
            // Looks for Logging elements anywhere below the application's settings root; only the
            // first one found is used.
            var scannerSettings = ((IEnumerable<XElement>)myApp.GetAppSettings().Descendants("Logging"));

            if (scannerSettings.Any()) 
            {
                String valueStr = scannerSettings.First().Value;
                // The setting is read as hexadecimal: "2040" becomes 0x2040 = 8256. A value that
                // is not valid hex makes Convert.ToInt32 throw, and Init does not catch it.
                int valueInt = Convert.ToInt32(valueStr, 16);
                // Enum.Parse on the decimal text of the number yields the combined flags: 8256
                // parses as SONSTIGES | ERROR. Bits that no member defines are kept but match no
                // branch in UpdateLog.
                m_LogItems = (LogItems)Enum.Parse(typeof(LogItems), valueInt.ToString());
                m_LogFileFolder = myApp.GetLogFolder();
            }
            else 
            {
                // Without a Logging setting, EVENTMEMORY and ERROR are enabled, but the folder is
                // left unassigned.
                m_LogItems = LogItems.EVENTMEMORY | LogItems.ERROR;
            }
        }

        /// <summary>
        /// Writes _linesCount separator entries; zero or a negative count writes none. Each entry
        /// still passes through UpdateLog, so it gets its own timestamp and tab and is encrypted
        /// when encryption is on.
        /// </summary>
        public void UpdateLogNewLines(int _linesCount, Log.LogItems _items)
        {
            for (int i = 0; i < _linesCount; i+=1)
                this.UpdateLog("", _items);
        }
        
        // Funktioniert nur mit reinen Textzeilen!!!
        public void UpdateLog(string _logText, Log.LogItems _items)
        {
            // An exception from any step leaves the catch block below empty, so it reaches no
            // caller, and the categories after the failing one are skipped for this line.
            try
            {
                // Fast exit while no category is enabled, including every call made before Init.
                if (m_LogItems == LogItems.NONE)
                    return;

                string time_result = m_bFullTimeStamp ? "" : "";
                // Invariant culture keeps the stamp format fixed, for example [05.03.2024
                // 14:07:09.123], whatever the machine's regional settings.
                string time_stamp = DateTime.Now.ToString("[dd.MM.yyyy HH:mm:ss.fff]", CultureInfo.InvariantCulture);
                _logText = time_result + time_stamp + "\t" + _logText;

                // Every category repeats the same two-step test, requested by the caller and
                // enabled by configuration, so one call with several flags writes the same line to
                // several files in enum order.
                if ((_items & Log.LogItems.SCAN_LOOP) == Log.LogItems.SCAN_LOOP)
                {
                    if ((m_LogItems & Log.LogItems.SCAN_LOOP) == Log.LogItems.SCAN_LOOP)
                    {
                        string path = m_LogFileFolder + c_TopologyScanFilename;
                        // The second argument opens the file in append mode and creates it when it
                        // does not exist; the file is reopened and closed for every line.
                        StreamWriter wr = new StreamWriter(path, true);
                        // Each line is encrypted separately, so the files contain one cipher text
                        // per line.
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();
                        // The length is read only after Close, so it includes the line just
                        // written.
                        FileInfo fi = new FileInfo(path);
                        // Example: a 4,999,990-byte file that receives a 20-byte line reaches
                        // 5,000,010 bytes and is deleted, together with that line.
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }

                // KDF entries go to KDFLog.txt, with the same encryption and size check as above.
                if ((_items & Log.LogItems.KDF) == Log.LogItems.KDF)
                {
                    if ((m_LogItems & Log.LogItems.KDF) == Log.LogItems.KDF)
                    {
                        string path = m_LogFileFolder + c_KDFFilename;
                        StreamWriter wr = new StreamWriter(path, true);
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();
                        FileInfo fi = new FileInfo(path);
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }

                // FIRMWARE entries go to FirmwareLog.txt, following the same pattern.
                if ((_items & Log.LogItems.FIRMWARE) == Log.LogItems.FIRMWARE)
                {
                    if ((m_LogItems & Log.LogItems.FIRMWARE) == Log.LogItems.FIRMWARE)
                    {
                        string path = m_LogFileFolder + c_FirmwareFilename;
                        StreamWriter wr = new StreamWriter(path, true);
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();
                        FileInfo fi = new FileInfo(path);
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }

                // EVENTMEMORY is enabled by default when the settings have no Logging element.
                if ((_items & Log.LogItems.EVENTMEMORY) == Log.LogItems.EVENTMEMORY)
                {
                    if ((m_LogItems & Log.LogItems.EVENTMEMORY) == Log.LogItems.EVENTMEMORY)
                    {
                        string path = m_LogFileFolder + c_EventMemoryFilename;
                        StreamWriter wr = new StreamWriter(path, true);
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();
                        FileInfo fi = new FileInfo(path);
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }

                // TOPOLOGIEANALYSE writes to AnalyseLog.txt, not to the topology scan file used
                // for SCAN_LOOP.
                if ((_items & Log.LogItems.TOPOLOGIEANALYSE) == Log.LogItems.TOPOLOGIEANALYSE)
                {
                    if ((m_LogItems & Log.LogItems.TOPOLOGIEANALYSE) == Log.LogItems.TOPOLOGIEANALYSE)
                    {
                        string path = m_LogFileFolder + c_AnalyseFilename;
                        StreamWriter wr = new StreamWriter(path, true);
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();
                        FileInfo fi = new FileInfo(path);
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }

                if ((_items & Log.LogItems.KONFIGURATION) == Log.LogItems.KONFIGURATION)
                {
                    if ((m_LogItems & Log.LogItems.KONFIGURATION) == Log.LogItems.KONFIGURATION)
                    {
                        string path = m_LogFileFolder + c_KonfigurationFilename;
                        StreamWriter wr = new StreamWriter(path, true);
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();
                        FileInfo fi = new FileInfo(path);
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }

                // SONSTIGES entries go to OtherLog.txt.
                if ((_items & Log.LogItems.SONSTIGES) == Log.LogItems.SONSTIGES)
                {
                    if ((m_LogItems & Log.LogItems.SONSTIGES) == Log.LogItems.SONSTIGES)
                    {
                        string path = m_LogFileFolder + c_OtherFilename;
                        StreamWriter wr = new StreamWriter(path, true);
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();
                        FileInfo fi = new FileInfo(path);
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }

                // The file name uses "Geraete" in the constant but an umlaut in the actual file
                // name on disk.
                if ((_items & Log.LogItems.GERÄTEMERKMALE) == Log.LogItems.GERÄTEMERKMALE)
                {
                    if ((m_LogItems & Log.LogItems.GERÄTEMERKMALE) == Log.LogItems.GERÄTEMERKMALE)
                    {
                        string path = m_LogFileFolder + c_GeraetemerkmaleFilename;
                        StreamWriter wr = new StreamWriter(path, true);
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();
                        FileInfo fi = new FileInfo(path);
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }

                if ((_items & Log.LogItems.DUALERRORCOUNTER) == Log.LogItems.DUALERRORCOUNTER)
                {
                    if ((m_LogItems & Log.LogItems.DUALERRORCOUNTER) == Log.LogItems.DUALERRORCOUNTER)
                    {
                        string path = m_LogFileFolder + c_DualErrorCounterFilename;
                        StreamWriter wr = new StreamWriter(path, true);
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();
                        FileInfo fi = new FileInfo(path);
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }

                // LIVELISTLOOP entries go to LiveListScanLog.txt.
                if ((_items & Log.LogItems.LIVELISTLOOP) == Log.LogItems.LIVELISTLOOP)
                {
                    if ((m_LogItems & Log.LogItems.LIVELISTLOOP) == Log.LogItems.LIVELISTLOOP)
                    {
                        string path = m_LogFileFolder + c_LiveListScanFilename;
                        StreamWriter wr = new StreamWriter(path, true);
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();
                        FileInfo fi = new FileInfo(path);
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }

                if ((_items & Log.LogItems.CURRENTEVENTS) == Log.LogItems.CURRENTEVENTS)
                {
                    if ((m_LogItems & Log.LogItems.CURRENTEVENTS) == Log.LogItems.CURRENTEVENTS)
                    {
                        string path = m_LogFileFolder + c_CurrentEventsFilename;
                        StreamWriter wr = new StreamWriter(path, true);
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();
                        FileInfo fi = new FileInfo(path);
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }

                if ((_items & Log.LogItems.ONLINEUPDATE) == Log.LogItems.ONLINEUPDATE)
                {
                    if ((m_LogItems & Log.LogItems.ONLINEUPDATE) == Log.LogItems.ONLINEUPDATE)
                    {
                        string path = m_LogFileFolder + c_OnlineUpdateFilename;
                        StreamWriter wr = new StreamWriter(path, true);
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();
                        FileInfo fi = new FileInfo(path);
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }

                // DeviceDescription is the only member not in upper case; its bit is 0x1000.
                if ((_items & Log.LogItems.DeviceDescription) == Log.LogItems.DeviceDescription)
                {
                    if ((m_LogItems & Log.LogItems.DeviceDescription) == Log.LogItems.DeviceDescription)
                    {
                        string path = m_LogFileFolder + c_DeviceDescriptionWELVIREL;
                        StreamWriter wr = new StreamWriter(path, true);
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();
                        FileInfo fi = new FileInfo(path);
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }

                // ERROR is the category enabled in both the Init fallback and the constructor
                // defaults.
                if ((_items & Log.LogItems.ERROR) == Log.LogItems.ERROR)
                {
                    if ((m_LogItems & Log.LogItems.ERROR) == Log.LogItems.ERROR)
                    {
                        string path = m_LogFileFolder + c_ErrorFilename;
                        StreamWriter wr = new StreamWriter(path, true);
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();

                        FileInfo fi = new FileInfo(path);
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }

                // The last bit checked; SOLRETEC entries go to SolretecLog.txt, and any higher
                // bits in _items are ignored.
                if ((_items & Log.LogItems.SOLRETEC) == Log.LogItems.SOLRETEC)
                {
                    if ((m_LogItems & Log.LogItems.SOLRETEC) == Log.LogItems.SOLRETEC)
                    {
                        string path = m_LogFileFolder + c_SolretecFilename;
                        StreamWriter wr = new StreamWriter(path, true);
                        string logText = m_bFullTimeStamp ? StringCipher.Encrypt(_logText, StringCipher.Passphrase) : _logText;
                        wr.WriteLine(logText);
                        wr.Flush();
                        wr.Close();
                        FileInfo fi = new FileInfo(path);
                        if (fi.Length > m_FileSizeLimit)
                        {
                            fi.Delete();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
