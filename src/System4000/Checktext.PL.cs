using SYLELIA.System4000;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für "Checktext.PL.xaml"
    /// </summary>
    public partial class CheckTextWindow : Window
    {
        #region Felder

        //    Speicher für die Commands, die von diesem Window bereit gestellt werden
        public static RoutedCommand CloseWindow_Command = new RoutedCommand();
        public static RoutedCommand UpdateCheckTexts_Command = new RoutedCommand();

        private EnumDisplayer m_CodesDisplayer = new EnumDisplayer(typeof(codesEnum));
        private EnumDisplayer m_TextTypDisplayer = new EnumDisplayer(typeof(QUAVIDEXObjText_TypEnum));

        #endregion Felder

        #region Konstruktoren

        public CheckTextWindow()
        {
            m_FoundTextList = new ObservableCollection<string>();

            // Reading DisplayNames on both displayers before InitializeComponent fills them before
            // the bindings use them. The local variable itself is not used.
            IDictionary displayNames = m_CodesDisplayer.DisplayNames;
            displayNames = m_TextTypDisplayer.DisplayNames;

            InitializeComponent();

            // Both commands are always enabled.
            this.CommandBindings.Add(new CommandBinding(CloseWindow_Command, CloseWindow_Command_Executed, CloseWindow_Command_Enabled));
            this.CommandBindings.Add(new CommandBinding(UpdateCheckTexts_Command, UpdateCheckTexts_Command_Executed, UpdateCheckTexts_Command_Enabled));
        }

        #endregion Konstruktoren

        #region Eigenschaften

        //    Werte, die aus diesem Window herausgezogen werden
        public ObservableCollection<string> m_FoundTextList
        {
            get;
            set;
        }

        #endregion Eigenschaften

        #region Methoden

        private void CloseWindow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CloseWindow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        private void UpdateCheckTexts_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void UpdateCheckTexts_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Refreshing reruns the full search that also runs when the window loads.
            WindowWasLoaded();
        }

        private void CustomWindow_Loaded(object sender, RoutedEventArgs e)
        {
            WindowWasLoaded();
        }

        private void WindowWasLoaded()
        {
            // searchtext treffer clearen
            m_FoundTextList.Clear();

            // Every item with configuration data is checked against its own object texts, ordered by
            // device address.
            List<GlobalViewItem> FilteredList = GlobalView.GetInstance().Children.OfType<GlobalViewItem>()
                 .Where(i => i.KDFContent != null).OrderBy(i => i.DevAdr).ToList();

            foreach (GlobalViewItem item in FilteredList)
            {
                SearchText_im_Bild(item, item, item.KDFContent.QUAVIDEXObjTextList.ToList());
            }

            // A placeholder line is added when nothing matched, so the list never shows empty.
            if (this.m_FoundTextList.Any() == false)
            {
                this.m_FoundTextList.Add(Properties.Resources.CheckText_NoTextFound);
            }
        }

        /// <summary>
        /// Adds a result line for each text in TextArray whose first object text is longer than
        /// ConfigurationWindow.c_QUAVIDEXObjText_Text1Lenght_MAX or whose second or third object
        /// text is longer than c_QUAVIDEXObjText_Text2u3Lenght_MAX. TextGVItem holds the texts,
        /// Bms_ObjGVItem is the source that is reported.
        /// </summary>
        private void SearchText_im_Bild(
            GlobalViewItem TextGVItem,
            GlobalViewItem Bms_ObjGVItem,
            List<QUAVIDEXObjText> TextArray)
        {
            foreach (var textelement in TextArray)
            {
                if (ObjTextLength.IsTooLong(textelement, ConfigurationWindow.c_QUAVIDEXObjText_Text1Lenght_MAX, ConfigurationWindow.c_QUAVIDEXObjText_Text2u3Lenght_MAX))
                {
                    CreateSearchText(TextGVItem, Bms_ObjGVItem, textelement);
                }
            }
        }

        private void CreateSearchText(GlobalViewItem TextGVItem, GlobalViewItem Bms_ObjGVItem, QUAVIDEXObjText textelement)
        {
            // Objekte[0] must exist: it holds the object the text belongs to and its text type.
            string l1_a = "";
            string l1_b = "";
            // The display name is looked up by comparing the integer value of the code. l1_a stays
            // empty when no entry matches.
            foreach (DictionaryEntry localitem in m_CodesDisplayer.DisplayValues)
            {
                if ((int)(codesEnum)localitem.Key == Convert.ToInt32(textelement.Code))
                {
                    l1_a = localitem.Value.ToString();
                    break;
                }
            }
            foreach (DictionaryEntry localitem in m_TextTypDisplayer.DisplayValues)
            {
                if ((int)(QUAVIDEXObjText_TypEnum)localitem.Key == Convert.ToInt32(textelement.Objekte[0].Typ))
                {
                    l1_b = localitem.Value.ToString();
                    break;
                }
            }
            m_FoundTextList.Add(LocalStringExtention.LocalizedFormat(Properties.Resources.CheckText_FoundText,
                Bms_ObjGVItem.DevName, Bms_ObjGVItem.DevAdr, TextGVItem.DevName, TextGVItem.DevAdr,
                textelement.Objekte.First().Zentrale, textelement.Objekte.First().Gruppe, textelement.Objekte.First().Melder,
                l1_a, l1_b, textelement.QUAVIDEXObjText_Text1, textelement.QUAVIDEXObjText_Text2, textelement.QUAVIDEXObjText_Text3));
        }

        private void CustomWindow_Closed(object sender, EventArgs e)
        {
            // Clears the shared window reference so that a new dialog can be opened after this one
            // is closed.
            GlobalView.window = null;
        }
        #endregion Methoden
    }
}
