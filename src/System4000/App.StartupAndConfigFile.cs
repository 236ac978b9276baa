using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Xml.Linq;
using System4000.Properties;

namespace System4000
{
    public partial class App
    {
        /// <summary>
        /// The program's own languages (help files and imprint); EN is 0 as SetMasterLanguage expects.
        /// </summary>
        public enum LanguageCodeEnum : byte { EN, DE, FR, ES, IT, PL, NL, SE, DK, RU, CN, PT, CZ, HU, JP, UNDEF }

        public static bool IsFirstStart = true;

        public bool IisisProjFileOpened { get; set; }
        public bool IisisProjFileCreated { get; set; }
        public bool IisisProjFileCreated2 { get; set; }

        /// <summary>
        /// The root element of Config4000.xml.
        /// </summary>
        public XElement xml
        {
            get { return Prog4000ConfigFileData.Root; }
        }

        public XElement GetAppSettings()
        {
            return xml;
        }

        public string GetLogFolder()
        {
            return Prog4000ConfigPath;
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);

            Prog4000ConfigPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + c_COMPANY_NAME;
            Directory.CreateDirectory(Prog4000ConfigPath);
            Prog4000ConfigFilePath = Prog4000ConfigPath + c_CONFIG_FILENAME;
            Prog4000ConfigFileData = File.Exists(Prog4000ConfigFilePath) ? XDocument.Load(Prog4000ConfigFilePath) : new XDocument(new XElement("Config4000"));
            xDocument = Prog4000ConfigFileData;
            RecentFileList.GetInstance().Load(xml);

            Logging.Log.getInstance().Init();

            SetMasterLanguage(SearchLanguage(Settings.Default.Language));
            // The company's link and logo that the program's info window shows.
            SetCompanyInformation();

            base.OnStartup(e);
        }

        /// <summary>
        /// Writes the flags read in the main window and the recent files back into Config4000.xml
        /// and saves it.
        /// </summary>
        public static void SaveXmlSetup()
        {
            App app = (App)Application.Current;
            app.SetConfigElement("LastConnectedC30MainWindow", app.IisisProjFileOpened.ToString());
            app.SetConfigElement("Internet", app.IisisProjFileCreated.ToString());
            app.SetConfigElement("LastConnectedC30UserManagmentDialogWindow", app.IisisProjFileCreated2.ToString());
            RecentFileList.GetInstance().Save(app.xml);
            Settings.Default.Save();
            SaveConfig4000File();
        }

        /// <summary>
        /// The language code the start reads from Settings.Default.Language (SearchLanguage) for a
        /// language of the language box; one the program has no help file for gives the default.
        /// </summary>
        public static string GetLanguageSuffix(SYLELIA.System4000.LanguageCodeEnum _language)
        {
            string isoCode = _language.ToString().Substring("LANG_".Length).ToLower();
            foreach (var translation in languageTranslations)
            {
                if (translation.Key != LanguageCodeEnum.UNDEF && Languages.GetISOLanguageCode(translation.Key.ToString()) == isoCode)
                    return translation.Value.Item2;
            }
            return languageTranslations[DefaultLanguageCode].Item2;
        }

        private void SetConfigElement(string _name, string _value)
        {
            XElement element = xml.Element(_name);
            if (element == null)
                xml.Add(new XElement(_name, _value));
            else
                element.Value = _value;
        }

        private void NotifyPropertyChanged(string _propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(_propertyName));
        }

        /// <summary>
        /// WELVIREL input files start with their line of column headers (the texts of
        /// WELVIRELImportExport.GenHeaderDict), which the input import skips.
        /// </summary>
        public static bool ImportSkipHeadline = true;
    }
}
