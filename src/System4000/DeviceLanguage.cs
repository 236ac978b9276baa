/*
 * Loads a tab-separated table of device texts into the shared static list, with one column per
 * language, and copies the chosen language into a GlobalViewItem's KDF content.
 * InitAndImportSysTextList must run first. Until it has filled SysTextList, the lookup methods
 * return null and both KDF text updates return false. CheckAndGetLanguageFromIdx and
 * UpdateLanguageCodeInKDF both use the QUAVIDEXAllgemein entry at index TKDPID11. The update
 * writes a language and sets Parameter to "0", which makes the check return that language. The two
 * UpdateKDF methods clear and refill their KDF lists rather than appending.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System4000.Logging;
using static System4000.TextToKDF;


namespace System4000
{
    public class DeviceLanguage
    {

        /// <summary>
        /// Liste der geladenen Texte und Sprachen
        /// </summary>
        public static List<SysTextClass> SysTextList { get; set; }


        /// <summary>
        /// Initialisierung und Import der Sprachen.
        /// </summary>
        public static void InitAndImportSysTextList()
        {
            // The list is created outside the lock, and the lock is taken on the list instance
            // itself, so every reload after the first reuses the same object.
            if (DeviceLanguage.SysTextList == null)
                DeviceLanguage.SysTextList = new List<SysTextClass>();

            lock (DeviceLanguage.SysTextList)
            {
                // Clearing comes before the file checks, so each early return below leaves the
                // list empty instead of keeping the previous import.
                DeviceLanguage.SysTextList.Clear();

                string _StartPath = AppDomain.CurrentDomain.BaseDirectory + "SysTexts.txt";

                if (!File.Exists(_StartPath))
                {
                    Log.getInstance().UpdateLog("InitAndImportSysTextList " + _StartPath, Log.LogItems.SONSTIGES);
                    return;
                }
                else if (new FileInfo(_StartPath).Length == 0)
                {
                    Log.getInstance().UpdateLog("InitAndImportSysTextList QUAVIDEX-Zusatzsprachen sind leer " + _StartPath, Log.LogItems.SONSTIGES);
                    return;
                }
                string[] _SplittedStartPath = File.ReadAllLines(_StartPath, Encoding.Default);
                if (_SplittedStartPath.Length <= 0)
                {
                    Log.getInstance().UpdateLog("InitAndImportSysTextList QUAVIDEX-Zusatzsprachen Dateiliste ist leer " + _StartPath, Log.LogItems.SONSTIGES);
                    return;
                }


                string _FileName = _SplittedStartPath[0];
                char[] _charSeperators = new char[1] { '\t' };
                // The tab count of the first line sets how many language columns are read. A first
                // line "ID\tDE\tEN" splits into 3 fields, giving 2 languages. The loop index is
                // cast through byte to LanguageCodeEnum, so column 1 feeds code 0 and column 2
                // feeds code 1.
                int _Selection1 = _FileName.Split(_charSeperators).Length - 1;
                // _Selection2 stays 0, so the fallback column below is the row's first field.
                int _Selection2 = 0;
                int _Selection3 = 0;


                // Every language pass re-reads all rows, so each SysTextClass gets one entry per
                // data row, in file order.
                for (int _language = 0; _language < _Selection1; _language += 1)
                {

                    StringBuilder _sbText = new StringBuilder();
                    SysTextClass SysText = new SysTextClass((SYLELIA.System4000.LanguageCodeEnum)(byte)_language);
                    // _TextOffset counts entries within the current language and becomes each
                    // entry's LayoutLength: 0 for the first row, 1 for the next, and so on.
                    int _TextOffset = 0;
                    // A first row whose code field is not a number is a header and is skipped; every
                    // other line becomes an entry, so its first field must be numeric or
                    // Convert.ToInt32 throws and the whole import aborts.
                    IEnumerator<string[]> enumerator = _SplittedStartPath.Skip(int.TryParse(_FileName.Split(_charSeperators)[0], out _) ? 0 : 1).Select(delegate (string line)
                    {
                        char[] separator = new char[1] { '\t' };
                        return line.Split(separator);
                    }).GetEnumerator();

                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            string[] current = enumerator.Current;
                            // A row with too few fields for this language, or an empty cell,
                            // leaves the text null here and falls back to the _Selection2 field on
                            // the next line.
                            string _ImportFileName = _language + 1 < current.Length ? current[_language + 1] : null;
                            if (_Selection2 < current.Length && string.IsNullOrEmpty(_ImportFileName))
                            {
                                _ImportFileName = current[_Selection2];
                            }
                            if (string.IsNullOrEmpty(_ImportFileName))
                            {
                                // Text must not be null, because its Length is read for CheckValue
                                // and the running offset.
                                _ImportFileName = "";
                            }
                            TextElement _textElement = new TextElement();
                            _textElement.Text = _ImportFileName;
                            // The first field must parse as an int; otherwise the exception ends
                            // the whole import, and languages already added stay in the list.
                            _textElement.ID = Convert.ToInt32(current[0]);
                            TextElement _ef = _textElement;
                            SYLELIA.System4000.QUAVIDEXSysText _sysText = new SYLELIA.System4000.QUAVIDEXSysText();
                            int _offset = _ef.ID;
                            // TextOffset stores the row's numeric ID and CheckValue the text
                            // length, both passed through BitShifting.Get16FromU.
                            _sysText.TextOffset = BitShifting.Get16FromU(ref _offset);
                            _offset = _ef.Text.Length;
                            _sysText.CheckValue = BitShifting.Get16FromU(ref _offset);
                            // LayoutText takes _Selection3 as it was before this entry, because
                            // the entry's length is added only afterwards. For the first language,
                            // texts "Ja" and "Nein" get LayoutText 0 and 2.
                            _sysText.LayoutText = BitShifting.Get16FromU(ref _Selection3);
                            _sysText.LayoutLength = BitShifting.Get16FromU(ref _TextOffset);
                            _Selection3 += _ef.Text.Length;
                            // Texts are appended with no separator, so an entry's text can only be
                            // located from the offsets and lengths stored with it.
                            _sbText.Append(_ef.Text);
                            _TextOffset += 1;
                            SysText.QUAVIDEXSysTextList.Add(_sysText);

                        }
                    }
                    finally
                    {
                        // The enumerator is disposed by hand in finally, so it is released even
                        // when Convert.ToInt32 throws.
                        if (enumerator != null)
                            enumerator.Dispose();
                    }
                    SysText.TextString = _sbText.ToString();
                    // Text holds the same characters as TextString, as UTF-16 code units stored in
                    // ushort. This is the form later copied into the KDF.
                    SysText.Text = _sbText.ToString().Select<char, ushort>(c => (ushort)c).ToArray<ushort>();
                    DeviceLanguage.SysTextList.Add(SysText);

                }
            }

        }



        public static SysTextClass GetSysTextByLanguageWithFallback(SYLELIA.System4000.LanguageCodeEnum languageCode)
        {
            try
            {
                if (DeviceLanguage.SysTextList == null || DeviceLanguage.SysTextList.Count == 0)
                    return null;

                // The first entry with an exact language match wins. If the import ever produced
                // duplicate codes, later ones would never be returned.
                var firstOrDefault = DeviceLanguage.SysTextList.FirstOrDefault<SysTextClass>(sysText => sysText.LanguageCode == languageCode);
                if (firstOrDefault != null)
                {
                    return firstOrDefault;
                }

                // Without an exact match, the LANG_EN entry is returned. If that is also absent,
                // FirstOrDefault gives null.
                var actualDefault = DeviceLanguage.SysTextList.FirstOrDefault<SysTextClass>(sysText => sysText.LanguageCode == SYLELIA.System4000.LanguageCodeEnum.LANG_EN);
                return actualDefault;


            }
            catch (Exception ex)
            {
                Log.getInstance().UpdateLog(string.Format("DeviceLanguage.GetSysTextByLanguageWithFallback error by checking language: {0} Details: {1}", languageCode, ex.Message), Log.LogItems.SONSTIGES);
                return null;
            }
        }

        public static SYLELIA.System4000.LanguageCodeEnum CheckAndGetLanguageFromIdx(GlobalViewItem _gvi)
        {
            try
            {
                // Every failure path in this method, including the catch, answers LANG_EN, so
                // callers always get a usable code.
                if (_gvi?.KDFContent?.QUAVIDEXAllgemeinList == null || _gvi.KDFContent.QUAVIDEXAllgemeinList.Count == 0)
                    return SYLELIA.System4000.LanguageCodeEnum.LANG_EN;

                // Parameter in this entry selects the language. If the list is shorter than the
                // TKDPID11 index, the access throws and the catch returns LANG_EN.
                SYLELIA.System4000.QUAVIDEXAllgemein _quavidexAllgemein = _gvi.KDFContent.QUAVIDEXAllgemeinList[(int)SYLELIA.System4000.DeviceLanguageModuls.TKDPID11];
                if (int.TryParse(_quavidexAllgemein.Parameter, out var _parameterValue) == false)
                    return SYLELIA.System4000.LanguageCodeEnum.LANG_EN;

                // A Parameter of 0 means the standard language stored in this same entry. This is
                // the state UpdateLanguageCodeInKDF writes.
                if (_parameterValue == 0)
                {
                    return _quavidexAllgemein.DeviceStandardLanguage;
                }
                if (_gvi.KDFContent.KDFAdditionalLanguages == null || _gvi.KDFContent.KDFAdditionalLanguages.Count == 0)
                    return SYLELIA.System4000.LanguageCodeEnum.LANG_EN;

                // A positive Parameter is 1-based into KDFAdditionalLanguages: "2" selects index
                // 1. Negative values or values past the end give LANG_EN.
                var _idx2 = _parameterValue - 1;
                if (_idx2 < 0 || _idx2 >= _gvi.KDFContent.KDFAdditionalLanguages.Count)
                {
                    return SYLELIA.System4000.LanguageCodeEnum.LANG_EN;
                }
                return _gvi.KDFContent.KDFAdditionalLanguages[_idx2].DeviceAdditionalLanguage;
            }
            catch
            {
                return SYLELIA.System4000.LanguageCodeEnum.LANG_EN;
            }
        }


        public static SysTextClass GetSysTextByLanguage(SYLELIA.System4000.LanguageCodeEnum languageCode)
        {
            try
            {
                if (DeviceLanguage.SysTextList == null || DeviceLanguage.SysTextList.Count == 0)
                    return null;

                // Unlike GetSysTextByLanguageWithFallback, there is no English fallback here. An
                // unknown code gives null, which makes both KDF update methods return false.
                return DeviceLanguage.SysTextList.FirstOrDefault<SysTextClass>(sysText => sysText.LanguageCode == languageCode);
            }
            catch
            {
                return null;
            }
        }


        public static bool UpdateKDFWithLanguageTexts(GlobalViewItem _gvi, SYLELIA.System4000.LanguageCodeEnum languageCode)
        {
            try
            {
                if (_gvi?.KDFContent == null) return false;
                
                var _thisSysText = DeviceLanguage.GetSysTextByLanguage(languageCode);
                if (_thisSysText == null) return false;

                // The existing text strings are removed before the new entry is built, so the list
                // ends up holding only this one "Devicetexts" entry.
                _gvi.KDFContent.QUAVIDEXAllTextStringsList.Clear();

                // Sprachtexte aktualisieren
                SYLELIA.System4000.QUAVIDEXAllTextStrings quaviDexAllTextStrings = new SYLELIA.System4000.QUAVIDEXAllTextStrings();
                // A null Text becomes an empty array, so the KDF always receives a non-null
                // TextStrings.
                quaviDexAllTextStrings.TextStrings = _thisSysText.Text ?? new ushort[0];
                quaviDexAllTextStrings.Definition = "Devicetexts";
                _gvi.KDFContent.QUAVIDEXAllTextStringsList.Add(quaviDexAllTextStrings);
                return true;
            }
            catch (Exception ex)
            {
                Log.getInstance().UpdateLog(string.Format("UpdateKDFWithLanguageTexts error by language: {0} Details: {1}", (byte)(_gvi != null ? _gvi.DeviceStandardLanguage : SYLELIA.System4000.LanguageCodeEnum.LANG_EN), ex.Message), Log.LogItems.SONSTIGES);
                return false;
            }
        }
        /// <summary>
        /// Überträgt die SysTexte in die KDF. 
        /// </summary>
        public static bool UpdateKDFWithLanguageSysTexts(GlobalViewItem _gvi, SYLELIA.System4000.LanguageCodeEnum languageCode)
        {
            try
            {
                if (_gvi?.KDFContent == null) return false;
                
                var _thisSysText = DeviceLanguage.GetSysTextByLanguage(languageCode);
                if (_thisSysText == null) return false;

                // The KDF list is cleared before the source is checked. An empty source therefore
                // leaves the KDF with no sys texts, and the method returns false.
                _gvi.KDFContent.QUAVIDEXSysTextList.Clear();
                if (_thisSysText.QUAVIDEXSysTextList is null || _thisSysText.QUAVIDEXSysTextList.Count == 0)
                {
                    Log.getInstance().UpdateLog(string.Format("UpdateKDFWithLanguageSysTexts error by language: {0} or empty Device Texts{1}", languageCode, _gvi.DeviceStandardLanguage), Log.LogItems.SONSTIGES);
                    return false;
                }

                // LayoutText is recomputed from zero for the KDF copy, while TextOffset,
                // CheckValue and LayoutLength are copied unchanged.
                int _KDFTextOffset = 0;
                IEnumerator<SYLELIA.System4000.QUAVIDEXSysText> enumerator2 = _thisSysText.QUAVIDEXSysTextList.GetEnumerator();
                try
                {
                    while (enumerator2.MoveNext())
                    {
                        SYLELIA.System4000.QUAVIDEXSysText current2 = enumerator2.Current;
                        SYLELIA.System4000.QUAVIDEXSysText _KDFTKDSysText = new SYLELIA.System4000.QUAVIDEXSysText();
                        _KDFTKDSysText.TextOffset = current2.TextOffset;
                        _KDFTKDSysText.CheckValue = current2.CheckValue;
                        _KDFTKDSysText.LayoutText = BitShifting.Get16FromU(ref _KDFTextOffset);
                        _KDFTKDSysText.LayoutLength = current2.LayoutLength;
                        // Each entry's length, read back from CheckValue, moves the offset on.
                        // Lengths 3, 5 and 2 give LayoutText 0, 3 and 8.
                        _KDFTextOffset += BitShifting.GetUFrom16(current2.CheckValue);
                        _gvi.KDFContent.QUAVIDEXSysTextList.Add(_KDFTKDSysText);
                    }
                }
                finally
                {
                    enumerator2.Dispose();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.getInstance().UpdateLog(string.Format("UpdateKDFWithLanguageSysTexts error by language: {0} Details: {1}", (byte)(_gvi != null ? _gvi.DeviceStandardLanguage : SYLELIA.System4000.LanguageCodeEnum.LANG_EN), ex.Message), Log.LogItems.SONSTIGES);
                return false;
            }
        }

      

        public static bool SetGlobalViewItemLanguage(GlobalViewItem _gvi, SYLELIA.System4000.LanguageCodeEnum languageCode)
        {
            try
            {
                if (_gvi == null)
                {
                    return false;
                }

                // Only DeviceStandardLanguage on the GlobalViewItem changes here. Neither the KDF
                // content nor the loaded texts are touched.
                if (_gvi.DeviceStandardLanguage != languageCode)
                {
                    _gvi.DeviceStandardLanguage = languageCode;
                }

                // True is returned whether or not the language actually changed. Only a null item
                // gives false.
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool UpdateLanguageCodeInKDF(GlobalViewItem _gvi, SYLELIA.System4000.LanguageCodeEnum languageCode)
        {
            try
            {
                if (_gvi?.KDFContent?.QUAVIDEXAllgemeinList == null || _gvi.KDFContent.QUAVIDEXAllgemeinList.Count == 0)
                {
                    Log.getInstance().UpdateLog(string.Format("UpdateLanguageCodeInKDF sendingLogItem device language code initialization fail for gvi: {0}", (byte)(_gvi != null ? _gvi.DeviceStandardLanguage : SYLELIA.System4000.LanguageCodeEnum.LANG_EN)), Log.LogItems.SONSTIGES);
                    return false;
                }
               
                // Update KDFAllgemein.DeviceStandardLanguage to ensure KDF persistence
                SYLELIA.System4000.QUAVIDEXAllgemein quavidexAllgemein = _gvi.KDFContent.QUAVIDEXAllgemeinList[(int)SYLELIA.System4000.DeviceLanguageModuls.TKDPID11];
                // Writing the code into the TKDPID11 entry and resetting Parameter to "0" together
                // make CheckAndGetLanguageFromIdx return this language on its next call.
                quavidexAllgemein.DeviceStandardLanguage = languageCode;
                quavidexAllgemein.Parameter = "0"; // Update parameter to match

                Log.getInstance().UpdateLog(string.Format("UpdateLanguageCodeInKDF sendingLogItem device language code updated in KDF: {0} for gvi: {1}", languageCode, _gvi.DeviceStandardLanguage), Log.LogItems.SONSTIGES);
                return true;
            }
            catch (Exception ex)
            {
                Log.getInstance().UpdateLog(string.Format("UpdateLanguageCodeInKDF sendingLogItem device language code update error: {0} Details: {1}", (byte)(_gvi != null ? _gvi.DeviceStandardLanguage : SYLELIA.System4000.LanguageCodeEnum.LANG_EN), ex.Message), Log.LogItems.SONSTIGES);
                return false;
            }
        }
    }
}
