/*
 * WPF application object that holds program-wide state in static fields and instance properties,
 * from language and help-file paths to branding and online-update choices. A static constructor
 * fills a table pairing each LanguageCodeEnum with a help file name and a two-letter suffix.
 * SearchLanguage reads the suffixes from that table, and SetMasterLanguage reads the file names
 * and then sets the program language. EditSplashScreen and SetCompanyInformation both branch on
 * Prog40000Version, so it must be assigned before either runs. SaveConfig4000File writes the
 * configuration XML back through the running App instance.
 */
#region Usings
using System;
using System.IO.Compression;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using System.Xml.Schema;
using SYLELIA.System4000;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Threading;
using System4000.Properties;
#endregion

namespace System4000
{
	/// <summary>
	/// Interaktionslogik für "App.xaml"
	/// </summary>

	public partial class App : Application, INotifyPropertyChanged
	{
        #region global variables

        public static List<string> images = new List<string>();

        public static string HelpFileFileName;
        /// <summary>
        /// The help file of the program's language (HelpFileFileName is the imprint's path).
        /// </summary>
        public static string HelpFile;

        public static string PCSecurityIdentifier;
        public static string SoftwareVersion;
        /// <summary>
        /// The format the program shows times in (a project file's save time). Its value is lost:
        /// null gives the current culture's general date and time.
        /// </summary>
        public static string DateTimeDisplay;
        public static bool UpdateFinished;
        public static double GviBoxWidth;

        private List<string> fileNames;
        private List<string> folderNames;

        // 11.08.2021 [688]: Set to true when Online-Update is activated
        public static bool OnlineUpdateActivate
        { get; set; }
        bool updateProg4000 = false;
        public bool OnlineUpdate_Prog4000
        {
            get
            {
                return updateProg4000;
            }
        }

        bool updateFirmware = false;
        public bool OnlineUpdate_Firmware
        {
            get
            {
                return updateFirmware;
            }
            // The field is stored first, then the choice is written to Settings under the
            // property's own name as Boolean.TrueString or FalseString, and only then is the name
            // passed to NotifyPropertyChanged, so a listener sees both the new value and the
            // updated setting.
            set
            {
                updateFirmware = value;
                if (updateFirmware)
                {
                    Settings.SetValue(
                        "OnlineUpdate_Firmware",
                        Boolean.TrueString);
                }
                else
                {
                    Settings.SetValue(
                        "OnlineUpdate_Firmware",
                        Boolean.FalseString);
                }


                NotifyPropertyChanged("OnlineUpdate_Firmware");
            }
        }
        bool updateDocuments = false;
        public bool OnlineUpdate_Documents
        {
            get
            {
                return updateDocuments;
            }
            // Same order as the OnlineUpdate_Firmware setter: field, then the
            // "OnlineUpdate_Documents" setting, then the change notification.
            set
            {
                updateDocuments = value;
                if (updateDocuments)
                {
                    Settings.SetValue(
                        "OnlineUpdate_Documents",
                        Boolean.TrueString);
                }
                else
                {
                    Settings.SetValue(
                        "OnlineUpdate_Documents",
                        Boolean.FalseString);
                }


                NotifyPropertyChanged("OnlineUpdate_Documents");
            }
        }
        /// <summary>
        /// SetCompanyInformation fills these three; unlike the OnlineUpdate properties, assigning
        /// them raises no change notification.
        /// </summary>
        public string CompanyHyperlink_Uri { get; set; }
        public string CompanyHyperlink_Text { get; set; }
        public ImageSource CompanyMainWindowImage { get; set; }
        public static XDocument xDocument { get; set; }
        /// <summary>
        /// SaveConfig4000File saves this document to Prog4000ConfigFilePath, reading both from
        /// Application.Current, so both must be set on the running App before that call.
        /// </summary>
        public XDocument Prog4000ConfigFileData { get; set; }
        private string Prog4000ConfigFilePath { get; set; }
        public string Prog4000ConfigPath { get; set; }
        #endregion

        #region Constructor

        public static SYLELIA.System4000.LanguageCodeEnum ProgLanguage;
        /// <summary>
        /// Both constants begin with a backslash, so appending one to a folder path that has no
        /// trailing separator gives a child path.
        /// </summary>
        public const string c_CONFIG_FILENAME = "\\Config4000.xml";
        public const string c_COMPANY_NAME = "\\SYLELIA GmbH";

        public static LanguageCodeEnum DefaultLanguageCode = LanguageCodeEnum.EN;
        // ProgrammVersion: 0 = SYLELIA; 1 = VALRAREL
        public enum Prog40000VersionEnum : byte { SYLELIA, VALRAREL }
        /// <summary>
        /// Its default is SYLELIA (0) until assigned, and the branding code reads it at that
        /// point.
        /// </summary>
        public static Prog40000VersionEnum Prog40000Version;

        /// <summary>
        /// Maps each language to a (help file name, suffix) pair; SetMasterLanguage reads Item1 and
        /// SearchLanguage matches on Item2.
        /// </summary>
        private static Dictionary<LanguageCodeEnum, (string, string)> languageTranslations =
            new Dictionary<LanguageCodeEnum, (string, string)>();

        #region Splashscreen - Infotext

        public static SplashScreen SplashScreen;

        #endregion

        /// <summary>
        /// Runs once before the first use of any static member, so the table is full before
        /// SearchLanguage or SetMasterLanguage reads it; Dictionary.Add throws on a repeated key,
        /// so each language may appear only once.
        /// </summary>
        static App()
        {
            // Dictionary to store information for the different supported languages
            languageTranslations.Add(
                LanguageCodeEnum.EN, ("HelpFile_EN.pdf", "EN"));
            languageTranslations.Add(
                LanguageCodeEnum.DE, ("HelpFile_DE.pdf", "DE"));
            languageTranslations.Add(
                LanguageCodeEnum.FR, ("HelpFile_FR.pdf", "FR"));
            languageTranslations.Add(
                LanguageCodeEnum.ES, ("HelpFile_ES.pdf", "ES"));
            languageTranslations.Add(
                LanguageCodeEnum.IT, ("HelpFile_IT.pdf", "IT"));
            languageTranslations.Add(
                LanguageCodeEnum.PL, ("HelpFile_PL.pdf", "PL"));

            languageTranslations.Add(
                LanguageCodeEnum.NL, ("HelpFile_NL.pdf", "NL"));
            // The SE entry pairs its help file with the suffix "SE".
            languageTranslations.Add(
                LanguageCodeEnum.SE, ("HelpFile_SE.pdf", "SE"));
            languageTranslations.Add(
                LanguageCodeEnum.DK, ("HelpFile_DK.pdf", "DK"));
            languageTranslations.Add(
                LanguageCodeEnum.RU, ("HelpFile_RU.pdf", "RU"));
            languageTranslations.Add(
                LanguageCodeEnum.CN, ("HelpFile_CN.pdf", "CN"));
            languageTranslations.Add(
                LanguageCodeEnum.PT, ("HelpFile_PT.pdf", "PT"));
            languageTranslations.Add(
                LanguageCodeEnum.CZ, ("HelpFile_CZ.pdf", "CZ"));
            languageTranslations.Add(
                LanguageCodeEnum.HU, ("HelpFile_HU.pdf", "HU"));
            languageTranslations.Add(
                LanguageCodeEnum.JP, ("HelpFile_JP.pdf", "JP"));
            languageTranslations.Add(
                LanguageCodeEnum.UNDEF, ("", ""));
        }

        /// <summary>
        /// Finds the most specific culture with an embedded splashscreen.png, then shows the splash
        /// image for that culture and Prog40000Version.
        /// </summary>
        public void EditSplashScreen()
        {
            // find culture
            System.Reflection.Assembly a = System.Reflection.Assembly
                .Load(
                    System.Reflection.Assembly.GetEntryAssembly().GetName().Name
                    + ".g.resources");
            System.Globalization.CultureInfo ci =
                System.Globalization.CultureInfo.CurrentCulture;
            var _tempStream = a.GetManifestResourceStream(
                    ci.Name + @"/splashscreen.png");
            // Walks from the current culture towards its parents until a resource is found,
            // stopping before the invariant culture, whose Name is empty.
            while ((_tempStream == null) && (ci != ci.Parent))
            {
                if (ci.Parent.Name == "")
                {
                    break;
                }
                ci = ci.Parent;

                // check for existing file
                _tempStream = a.GetManifestResourceStream(
                    ci.Name + @"/splashscreen.png");
            }

            // Only the exact names de-DE and es-ES select German or Spanish images. For example,
            // under de-AT with no de-AT resource, the loop stops at "de", which is not "de-DE", so
            // the English image is used.
            if (_tempStream != null)
            {
                if (ci.Name == "de-DE")
                {
                    if ((byte)Prog40000Version == 0)
                    {
                        SplashScreen = new SplashScreen("Images/de/splashscreen.png");
                    }
                    else if ((byte)Prog40000Version == 1)
                    {
                        SplashScreen = new SplashScreen("Images/de/splashscreen_valrarel.png");
                    }
                }
                else if (ci.Name == "es-ES")
                {
                    if ((byte)Prog40000Version == 0)
                    {
                        SplashScreen = new SplashScreen("Images/es/splashscreen.png");
                    }
                    else if ((byte)Prog40000Version == 1)
                    {
                        SplashScreen = new SplashScreen("Images/es/splashscreen_valrarel.png");
                    }
                }
                else
                {
                    if ((byte)Prog40000Version == 0)
                    {
                        SplashScreen = new SplashScreen("Images/en/splashscreen.png");
                    }
                    else if ((byte)Prog40000Version == 1)
                    {
                        SplashScreen = new SplashScreen("Images/en/splashscreen_valrarel.png");
                    }
                }
            }
            else
            {
                if ((byte)Prog40000Version == 0)
                {
                    SplashScreen = new SplashScreen("Images/en/splashscreen.png");
                }
                else if ((byte)Prog40000Version == 1)
                {
                    SplashScreen = new SplashScreen("Images/en/splashscreen_valrarel.png");
                }
            }
            // Show(false, false) turns off auto-close and topmost, so the splash stays up until
            // something closes it explicitly.
            SplashScreen.Show(false, false);
        }

        #endregion

        #region Language
        /// <summary>
        /// Returns the language whose table suffix equals languageSuffix exactly, case included;
        /// with no match, the result is DefaultLanguageCode. Suffixes in the table are distinct, so
        /// the dictionary's enumeration order does not change the result.
        /// </summary>
        private LanguageCodeEnum SearchLanguage(string languageSuffix)
        {
            // Default language is English
            LanguageCodeEnum searchedCulture = DefaultLanguageCode;

            string suffix = languageSuffix.ToString();

            // search for language code
            foreach (var translation in languageTranslations)
            {
                (string fileName_1, string suffix_1) = translation.Value;
                if (suffix_1 == suffix)
                {
                    searchedCulture = translation.Key;
                    break;
                }
            }

            return searchedCulture;
        }

        static private void SetMasterLanguage(LanguageCodeEnum languageCode)
        {
            // Takes the first two letters of the enum name in lower case, for example DE gives
            // "de" and UNDEF gives "un".
            string languageGlobalization =
                languageCode.ToString().Substring(0, 2).ToLower();

            // Only the enum value 0 selects the English imprint; every other language gets the
            // German one.
            string languageLink = (byte)languageCode == 0 ?
                "Impressum_EN.pdf" : "Impressum_DE.pdf";

            // Languages without an entry fall back to the German help file name.
            string fileName =
                languageTranslations.ContainsKey(languageCode) ?
                languageTranslations[languageCode].Item1 : "HelpFile_DE.pdf";

            // Appends to the current value, so HelpFileFileName must already hold the base folder.
            // For example, "X" becomes "X\Documents\Impressum_DE.pdf" for a language whose value
            // is not 0.
            HelpFileFileName = string.Concat(
                HelpFileFileName, "\\Documents\\", languageLink, "");
            // The help window opens the help file from the program folder.
            HelpFile = fileName;

            // The ISO code, upper-cased and prefixed with "LANG_", must name a member of
            // ProgLanguage's enum; if it does not, TryParse sets ProgLanguage to that enum's
            // default value.
            Enum.TryParse("LANG_" + Languages.GetISOLanguageCode(languageGlobalization).ToUpper(), out ProgLanguage);

            Languages.SetLanguageCode(
                Languages.GetISOLanguageCode(languageGlobalization.ToString()));
            // The enum display texts follow the language just set.
            SYLELIA.System4000.DataClasses_Help.InitialGetResString();

            // create log message
            Logging.Log.getInstance().UpdateLog(
                "Help file: " + fileName + ".",
                Logging.Log.getInstance().allLogItems);
        }


        /// <summary>
        /// Saves the configuration data to the configuration file
        /// </summary>
        public static void SaveConfig4000File()
        {
            // XDocument.Save overwrites the file at that path; it throws if the path is null or
            // cannot be written.
            XDocument fileData =
                ((App)Application.Current).Prog4000ConfigFileData;
            fileData.Save(
                ((App)Application.Current).Prog4000ConfigFilePath);
        }

        #endregion

        #region Company information
        private void SetCompanyInformation()
        {
            BitmapImage companyImage = new BitmapImage();
            // UriSource may only be set between BeginInit and EndInit; the image is created from
            // it when EndInit runs.
            companyImage.BeginInit();

            // Any version other than VALRAREL gets the standard branding.
            if (Prog40000Version != Prog40000VersionEnum.VALRAREL)
            {
                CompanyHyperlink_Uri = "https://www.maker.example";
                CompanyHyperlink_Text = "www.maker.example";
                companyImage.UriSource = new Uri(
                    "pack://application:,,,/Images/CompanyLogo.png");
            }
            else
            {
                CompanyHyperlink_Uri = "https://www.customer.example";
                CompanyHyperlink_Text = "www.customer.example";
                companyImage.UriSource = new Uri(
                    "pack://application:,,,/Images/CompanyLogo_Customer.png");
            }

            companyImage.EndInit();
            CompanyMainWindowImage = companyImage;
        }
        #endregion

        #region LogClass
        static public void ToOutputWindow(string _debugText)
        {
        }

        #endregion

        #region Interface-Implementation :: INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region App Variables

        static public string LastFolder;

        #endregion


    }
}
