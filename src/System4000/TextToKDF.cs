/*
 * Prepares the default configuration data for a newly created element and fills an element's
 * content with the default charset and logo from the application directory. GetDefaultKDF reads a
 * default file from c_DefaultKdfPath and, depending on the element type, either returns it
 * unchanged or changes it before returning it. To change it, HeaderPatcher parses it into a
 * FixHeaderClass, the header gets a logo decrypted by AesCipher or lists cloned from a second
 * template file, and Settings2 serializes it back in big-endian order. Each parse goes through the
 * shared FixHeaderRegistry, which is emptied and then given the header being read. Each of the
 * three public static methods catches its exceptions and writes them to the log instead of
 * throwing.
 */
using SYLELIA.System4000;
using Microsoft.Win32;
using Singletons;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using FunctionLibrary = SYLELIA.SyleliaUtils.Utils;


namespace System4000
{
    /// <summary>
    /// Builds default display configuration data for new devices and imports charsets, logos,
    /// device descriptions and WELVIREL legends into elements; all members are static and work on shared
    /// registries and device state.
    /// </summary>
    public partial class TextToKDF
    {
        /// <summary>
        /// Evaluated once, when the class is first used: the application base directory followed by
        /// the FctNew.Add result. GetDefaultKDF builds every default file path from it.
        /// </summary>
        public static string c_DefaultKdfPath = AppDomain.CurrentDomain.BaseDirectory + FctNew.Add("", 133830);

        /// <summary>
        /// Rückgabe des Default KDFDaten, bzw. des Default Logos für eine neue Applikation.
        /// </summary>
        public static DefaultKDFInfo GetDefaultKDF(string _kdfFileName, string _logoFileName, GlobalViewItem.ElementType _typ)
        {
            try
            {
                // When the file name equals this FctNew.Add value, the whole block is skipped and
                // the method returns null without logging.
                if (_kdfFileName != FctNew.Add("", 132270))
                {
                    // Both paths are built from the same default directory, so the KDF and logo
                    // files must sit side by side.
                    string kdfFile = FctNew.Add(c_DefaultKdfPath, _kdfFileName);
                    string logoFile = FctNew.Add(c_DefaultKdfPath, _logoFileName);

                    // A missing KDF file is only logged; control then falls past the if-chain and
                    // the method returns null.
                    if (File.Exists(kdfFile) == false)
                    {
                        System4000.Logging.Log.getInstance().UpdateLog(string.Format(FctNew.Add(FctNew.c_Hex_021AD085, 132279), kdfFile), System4000.Logging.Log.LogItems.SONSTIGES);
                    }
                    else if (File.Exists(logoFile) == false)
                    {
                        // A missing logo does not fail the call: the raw KDF bytes are returned,
                        // for any element type, with no logo inserted.
                        System4000.Logging.Log.getInstance().UpdateLog(string.Format(FctNew.Add(FctNew.c_Hex_021AD085, 132342), logoFile), System4000.Logging.Log.LogItems.SONSTIGES);
                        return new DefaultKDFInfo(Array.AsReadOnly(File.ReadAllBytes(kdfFile)), _logoFileName);
                    }
                    else if ((_typ == GlobalViewItem.ElementType.PbCommand) || (_typ == GlobalViewItem.ElementType.Terminal) || (_typ == GlobalViewItem.ElementType.Terminal6040) || (_typ == GlobalViewItem.ElementType.Terminal6080) || (_typ == GlobalViewItem.ElementType.Terminal6120) || (_typ == GlobalViewItem.ElementType.Terminal6160))
                    {
                        // Terminal and PbCommand types get the logo embedded into the header; the
                        // logo file on disk is read as encrypted data.
                        byte[] DefaultKDFData = File.ReadAllBytes(kdfFile);
                        byte[] LogoFileData = AesCipher.Decrypt(File.ReadAllBytes(logoFile));

                        // The registry is emptied and given only this header before parsing, so
                        // any header registered earlier is dropped and this one stays registered
                        // after the method returns.
                        FixHeaderClass fixHeader = new FixHeaderClass();
                        FixHeaderRegistry.GetInstance().Headers.Clear();
                        FixHeaderRegistry.GetInstance().Headers.Add(fixHeader);
                        // The stream is opened read-only over the file bytes, and the reader uses
                        // big-endian order, the same order used when composing the result.
                        var EBR = new SYLELIA.EndianBinaryReader(SYLELIA.EndianBitConverter.Big, new MemoryStream(DefaultKDFData, false), false);

                        // The parse result is not checked; serialization below runs even when the
                        // header could not be read completely.
                        bool success = HeaderPatcher.GetInstance().ReadHeader(EBR, fixHeader);
                        // Any logos stored in the template are discarded, so the result carries
                        // exactly one logo, the decrypted file.
                        fixHeader.QUAVIDEXLogoImageList.Clear();

                        var imageList = fixHeader.QUAVIDEXLogoImageList;
                        var image = new QUAVIDEXLogoImage();

                        image.QUAVIDEX_Image = LogoFileData;

                        imageList.Add(image);
                        // Re-serializes the patched header; the returned bytes therefore differ
                        // from the file on disk.
                        return new DefaultKDFInfo(Array.AsReadOnly(Settings2.GetInstance().ComposeDataToByteArray(fixHeader, SYLELIA.EndianBitConverter.Big)), _logoFileName);
                    }
                    else if (_typ == GlobalViewItem.ElementType.PbCommand6080)
                    {
                        // PbCommand6080 merges two files: this second template provides the lists,
                        // and the kdfFile named by the caller provides everything else.
                        string DefaultKDFDataPath = c_DefaultKdfPath + FctNew.Add("", 128839);

                        byte[] DefaultKDFData = File.ReadAllBytes(DefaultKDFDataPath);
                        FixHeaderClass fixHeaderKDD = new FixHeaderClass();
                        // Parsed first and then dropped from the registry by the Clear below, so
                        // after the call only fixHeaderKDF remains registered.
                        FixHeaderRegistry.GetInstance().Headers.Clear();
                        FixHeaderRegistry.GetInstance().Headers.Add(fixHeaderKDD);
                        var EBR_KDD = new SYLELIA.EndianBinaryReader(SYLELIA.EndianBitConverter.Big, new MemoryStream(DefaultKDFData, false), false);

                        bool successKDD = HeaderPatcher.GetInstance().ReadHeader(EBR_KDD, fixHeaderKDD);

                        byte[] kdfData = File.ReadAllBytes(kdfFile);
                        FixHeaderClass fixHeaderKDF = new FixHeaderClass();
                        // Clearing again removes fixHeaderKDD; the registry therefore never holds
                        // both headers at the same time.
                        FixHeaderRegistry.GetInstance().Headers.Clear();
                        FixHeaderRegistry.GetInstance().Headers.Add(fixHeaderKDF);
                        var EBR_KDF = new SYLELIA.EndianBinaryReader(SYLELIA.EndianBitConverter.Big, new MemoryStream(kdfData, false), false);

                        bool successKDF = HeaderPatcher.GetInstance().ReadHeader(EBR_KDF, fixHeaderKDF);

                        // Each list of the KDF header is emptied and then replaced by a deep copy
                        // of the template's list. Later edits to the result therefore cannot reach
                        // fixHeaderKDD's objects.
                        fixHeaderKDF.QUAVIDEXStringList.Clear();
                        fixHeaderKDF.QUAVIDEXStringList = FunctionLibrary.DeepClone<QUAVIDEXString>(fixHeaderKDD.QUAVIDEXStringList);

                        fixHeaderKDF.TKDIMTOutList.Clear();
                        fixHeaderKDF.TKDIMTOutList = FunctionLibrary.DeepClone<TKDIMTOut>(fixHeaderKDD.TKDIMTOutList);

                        fixHeaderKDF.TKDIMTInList.Clear();
                        fixHeaderKDF.TKDIMTInList = FunctionLibrary.DeepClone<TKDIMTIn>(fixHeaderKDD.TKDIMTInList);

                        fixHeaderKDF.TKDIMTLogicList.Clear();
                        fixHeaderKDF.TKDIMTLogicList = FunctionLibrary.DeepClone<TKDIMTLogic>(fixHeaderKDD.TKDIMTLogicList);

                        fixHeaderKDF.TKDIMTLogicMacroList.Clear();
                        fixHeaderKDF.TKDIMTLogicMacroList = FunctionLibrary.DeepClone<TKDIMTLogicMacro>(fixHeaderKDD.TKDIMTLogicMacroList);

                        fixHeaderKDF.TKDIMTFuncAliasList.Clear();
                        fixHeaderKDF.TKDIMTFuncAliasList = FunctionLibrary.DeepClone<TKDIMTFuncAlias>(fixHeaderKDD.TKDIMTFuncAliasList);

                        fixHeaderKDF.TKDIMTHWConfIOList.Clear();
                        fixHeaderKDF.TKDIMTHWConfIOList = FunctionLibrary.DeepClone<TKDIMTHWConfIO>(fixHeaderKDD.TKDIMTHWConfIOList);

                        fixHeaderKDF.TKDIMTHWConfProcList.Clear();
                        fixHeaderKDF.TKDIMTHWConfProcList = FunctionLibrary.DeepClone<TKDIMTHWConfProc>(fixHeaderKDD.TKDIMTHWConfProcList);

                        fixHeaderKDF.TKDIMTInterruptList.Clear();
                        fixHeaderKDF.TKDIMTInterruptList = FunctionLibrary.DeepClone<TKDIMTInterrupt>(fixHeaderKDD.TKDIMTInterruptList);

                        fixHeaderKDF.TKDIMTConfList.Clear();
                        fixHeaderKDF.TKDIMTConfList = FunctionLibrary.DeepClone<TKDIMTConf>(fixHeaderKDD.TKDIMTConfList);

                        fixHeaderKDF.TKDIMTConnectEntryList.Clear();
                        fixHeaderKDF.TKDIMTConnectEntryList = FunctionLibrary.DeepClone<TKDIMTConnectEntry>(fixHeaderKDD.TKDIMTConnectEntryList);

                        fixHeaderKDF.QUAVIDEXAllTextStringsList.Clear();
                        fixHeaderKDF.QUAVIDEXAllTextStringsList = FunctionLibrary.DeepClone<QUAVIDEXAllTextStrings>(fixHeaderKDD.QUAVIDEXAllTextStringsList);

                        //Sio
                        if (fixHeaderKDF.QUAVIDEX_SioList.Any())
                        {
                            // Only runs when the KDF header has at least one Sio entry. All four
                            // variables refer to that same first entry, which receives four
                            // settings.
                            var kdfData_SioEntry0 = fixHeaderKDF.QUAVIDEX_SioList.First();
                            int kdfData_SioEntry0_ColIndex = 0x88;
                            // ToString gives the decimal form, so the settings become "136",
                            // "137", "138" and "139" for 0x88 to 0x8B.
                            kdfData_SioEntry0.SioConfig_Baudrate = kdfData_SioEntry0_ColIndex.ToString();
                            var kdfData_SioEntry1 = fixHeaderKDF.QUAVIDEX_SioList.First();
                            kdfData_SioEntry0_ColIndex = 0x89;
                            kdfData_SioEntry1.SioConfig_Databits = kdfData_SioEntry0_ColIndex.ToString();
                            var kdfData_SioEntry2 = fixHeaderKDF.QUAVIDEX_SioList.First();
                            kdfData_SioEntry0_ColIndex = 0x8A;
                            kdfData_SioEntry2.SioConfig_Parity = kdfData_SioEntry0_ColIndex.ToString();
                            var kdfData_SioEntry3 = fixHeaderKDF.QUAVIDEX_SioList.First();
                            kdfData_SioEntry0_ColIndex = 0x8B;
                            kdfData_SioEntry3.SioConfig_Stopbits = kdfData_SioEntry0_ColIndex.ToString();
                        }

                        // The merged header is serialized in big-endian order, the same order used
                        // to read both files.
                        return new DefaultKDFInfo(Array.AsReadOnly(Settings2.GetInstance().ComposeDataToByteArray(fixHeaderKDF, SYLELIA.EndianBitConverter.Big)), _logoFileName);
                    }
                    else
                    {
                        // Every other element type with both files present receives the KDF file
                        // bytes unchanged.
                        return new DefaultKDFInfo(Array.AsReadOnly(File.ReadAllBytes(kdfFile)), _logoFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in reading, decrypting, parsing or composing lands here, is logged
                // with both file names and the message, and yields null.
                System4000.Logging.Log.getInstance().UpdateLog(string.Format(FctNew.Add(FctNew.c_Hex_021AD085, 132407), _kdfFileName, _logoFileName, ex.Message), System4000.Logging.Log.LogItems.SONSTIGES);
            }

            return null;
        }

        /// <summary>
        /// Decodes a file as strict UTF-8 and, if any byte sequence is invalid, decodes it again
        /// from the start with Encoding.Default. An exception from File.ReadAllBytes is not caught
        /// and reaches the caller.
        /// </summary>
        private static string ReadTextWithFallback(string _path)
        {
            var Out = new StringBuilder();

            byte[] data = File.ReadAllBytes(_path);
            var dec = Encoding.UTF8.GetDecoder();
            // The exception fallback makes invalid input throw DecoderFallbackException instead of
            // silently becoming replacement characters, which is what triggers the second attempt.
            dec.Fallback = new DecoderExceptionFallback();
            try
            {
                // GetCharCount already throws on invalid input, so nothing has been appended to
                // Out when the fallback starts.
                char[] UTFChars = new char[dec.GetCharCount(data, 0, data.Length, true)];
                int i = dec.GetChars(data, 0, data.Length, UTFChars, 0);
                Array.ForEach(UTFChars, ch => Out.Append(ch));
            }
            catch (DecoderFallbackException)
            {
                // The second decoder is strict too, so bytes invalid in both encodings reach the
                // inner catch.
                var dec1 = Encoding.Default.GetDecoder();
                dec1.Fallback = new DecoderExceptionFallback();
                try
                {
                    char[] UTFChars = new char[dec1.GetCharCount(data, 0, data.Length, true)];
                    int i = dec1.GetChars(data, 0, data.Length, UTFChars, 0);
                    Array.ForEach(UTFChars, ch => Out.Append(ch));
                }
                catch (DecoderFallbackException)
                {
                    // After this message the method returns an empty string, because neither
                    // decoder appended anything.
                    System.Windows.MessageBox.Show(FctNew.Add(FctNew.c_Hex_021AD085, 132746));
                }
            }

            return Out.ToString();
        }

        /// <summary>
        /// QUAVIDEX-DefaultSysTexte importieren.
        /// </summary>
        /// <param name="_globalViewItem"> </param>
        public static void CharSetImport_Default(GlobalViewItem _globalViewItem)
        {
            try
            {
                // The charset path is fixed relative to the application directory and does not
                // depend on the element passed in.
                string path = AppDomain.CurrentDomain.BaseDirectory;
                path = path + FctNew.Add("", 132795);

                // A missing or empty file is only logged, and the element's charset list keeps its
                // previous entries.
                if (!File.Exists(path) || FileHelper.IsFileEmpty(path))
                {
                    System4000.Logging.Log.getInstance().UpdateLog(string.Format(FctNew.Add(FctNew.c_Hex_021AD085, 132844), path), System4000.Logging.Log.LogItems.SONSTIGES);
                }
                else
                {
                    // Clearing first leaves exactly one charset entry. Only the path is stored;
                    // the file's contents are not read here.
                    _globalViewItem.KDFContent.QUAVIDEXGrafikCharsetList.Clear();
                    var charsetList = _globalViewItem.KDFContent.QUAVIDEXGrafikCharsetList;
                    var charset = new QUAVIDEXGrafikCharset();
                    charset.FileName = path;
                    charsetList.Add(charset);
                }
            }
            catch (Exception ex)
            {
                System4000.Logging.Log.getInstance().UpdateLog(string.Format(FctNew.Add(FctNew.c_Hex_021AD085, 132913), ex.Message), System4000.Logging.Log.LogItems.SONSTIGES);
            }
        }

        /// <summary>
        /// QUAVIDEX-Logo importieren.
        /// </summary>
        /// <param name="_globalViewItem"> </param>
        public static void LogoImport(GlobalViewItem _globalViewItem)
        {
            try
            {
                // Like the charset import, the logo path is fixed relative to the application
                // directory.
                string path = AppDomain.CurrentDomain.BaseDirectory;
                path = path + FctNew.Add("", 133141);

                // When the file is missing or empty, the element's logos are left as they were.
                if (!File.Exists(path) || FileHelper.IsFileEmpty(path))
                {
                    System4000.Logging.Log.getInstance().UpdateLog(string.Format(FctNew.Add(FctNew.c_Hex_021AD085, 133160), path), System4000.Logging.Log.LogItems.SONSTIGES);
                }
                else
                {
                    // Only the Image's Source is passed on, to LogoFunction.AddLogoImage, which
                    // adds the logo to the element.
                    var image = new System.Windows.Controls.Image();
                    image.Source = LogoFunction.LoadLogoImageSource(path);

                    LogoFunction.AddLogoImage(_globalViewItem, image.Source);
                }
            }
            catch (Exception ex)
            {
                System4000.Logging.Log.getInstance().UpdateLog(string.Format(FctNew.Add(FctNew.c_Hex_021AD085, 133223), ex.Message), System4000.Logging.Log.LogItems.SONSTIGES);
            }
        }



        /// <summary>
        /// Copies the listed fields into a fresh code; fields not listed here keep the defaults of
        /// a new QUAVIDEXCode.
        /// </summary>
        private static SYLELIA.System4000.QUAVIDEXCode CreateDefaultCode(SYLELIA.System4000.QUAVIDEXCode _codeOriginal)
        {
            // The argument must not be null: reading its first field would throw a
            // NullReferenceException.
            var ret = new SYLELIA.System4000.QUAVIDEXCode();
            ret.QUAVIDEX_Code = _codeOriginal.QUAVIDEX_Code;
            ret.std_Cassetten = _codeOriginal.std_Cassetten;
            ret.std_Einzahlen = _codeOriginal.std_Einzahlen;
            ret.std_Codeset = _codeOriginal.std_Codeset;
            ret.QUAVIDEX_CodeDesc = _codeOriginal.QUAVIDEX_CodeDesc;
            ret.CodeWert = _codeOriginal.CodeWert;
            ret.Ebene = _codeOriginal.Ebene;
            ret.cfg_FixText = _codeOriginal.cfg_FixText;
            ret.cfg_HST = _codeOriginal.cfg_HST;
            ret.QUAVIDEX_CodeIsSet = _codeOriginal.QUAVIDEX_CodeIsSet;

            return ret;
        }

        /// <summary>
        /// Carries GetDefaultKDF's result: the configuration bytes plus the logo file name exactly
        /// as the caller passed it.
        /// </summary>
        public class DefaultKDFInfo
        {
            /// <summary>
            /// GetDefaultKDF fills this with Array.AsReadOnly, a read-only wrapper, so holders of
            /// the result cannot change the bytes through it.
            /// </summary>
            public ReadOnlyCollection<byte> defaultKDFData;
            public string logoFileName;

            public DefaultKDFInfo(ReadOnlyCollection<byte> _defaultKDFData, string _logoFileName)
            {
                defaultKDFData = _defaultKDFData;
                logoFileName = _logoFileName;
            }
        }

        #region class SysTextClass
        /// <summary>
        /// QUAVIDEX-DefaultSysTexte für jede einzelne Sprache (Enum).
        /// </summary>
        public class SysTextClass
        {
            public SYLELIA.System4000.LanguageCodeEnum LanguageCode { get; set; }
            public List<SYLELIA.System4000.QUAVIDEXSysText> QUAVIDEXSysTextList { get; set; }
            /// <summary>
            /// Neither Text nor TextString is set by the constructor; both stay null until
            /// assigned.
            /// </summary>
            public ushort[] Text { get; set; }
            public string TextString { get; set; }

            /// <summary>
            /// The list starts empty, so entries can be added right after construction without a
            /// null check.
            /// </summary>
            public SysTextClass(SYLELIA.System4000.LanguageCodeEnum _languageCode)
            {
                LanguageCode = _languageCode;
                QUAVIDEXSysTextList = new List<SYLELIA.System4000.QUAVIDEXSysText>();
            }
        }
        #endregion
    }
}
