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

#if CNC_GEOMETRY_MODEL // the picture elements (Istdatenelement, TPunkt) and laser/plasma text geometry of another program's CNC view
            // Istdaten elements are compared only with their own texts, ordered by source byte.
            List<GlobalViewItem> FilteredList = GV.ItemList
                 .Where(i => i.TObject is Istdatenelement).OrderBy(i => (byte)i.TSrc).ToList();

            // Every other non-point item is paired with every TPunkt or Istdaten item below. The
            // number of checks grows as the product of both list sizes.
            List<GlobalViewItem> FilteredList2 = GV.ItemList
                 .Where(i => !(i.TObject is TPunkt) && !(i.TObject is Istdatenelement)).OrderBy(i => (byte)i.TSrc).ToList();

            List<GlobalViewItem> FilteredList2_ = GV.ItemList.Where(i => (i.TObject is TPunkt) || (i.TObject is Istdatenelement))
                 .Where(i => !(i.TObject is TPoint) && !(i.TObject is TObjOutline)).OrderBy(i => (byte)i.TSrc).ToList();

            foreach (GlobalViewItem item in FilteredList)
            {
                // First() throws when AllgemeinDef is empty.
                SearchText_im_Bild(item, item.CurrentObj.AllgemeinDef.First(), item, item.CurrentObj.Obj_Text.ToList());
            }

            foreach (GlobalViewItem item in FilteredList2)
            {
                foreach (GlobalViewItem item2 in FilteredList2_)
                {
                    SearchText_im_Bild(item, item.CurrentObj.AllgemeinDef.First(), item2, item2.CurrentObj.Obj_Text.ToList());
                }
            }

#else
            // Every item with configuration data is checked against its own object texts, ordered by
            // device address.
            List<GlobalViewItem> FilteredList = GlobalView.GetInstance().Children.OfType<GlobalViewItem>()
                 .Where(i => i.KDFContent != null).OrderBy(i => i.DevAdr).ToList();

            foreach (GlobalViewItem item in FilteredList)
            {
                SearchText_im_Bild(item, item, item.KDFContent.QUAVIDEXObjTextList.ToList());
            }

#endif
            // A placeholder line is added when nothing matched, so the list never shows empty.
            if (this.m_FoundTextList.Any() == false)
            {
                this.m_FoundTextList.Add(Properties.Resources.CheckText_NoTextFound);
            }
        }

#if CNC_GEOMETRY_MODEL // the picture elements (Istdatenelement, TPunkt) and laser/plasma text geometry of another program's CNC view
        /// <summary>
        /// Tests each text in TextArray whose minimum extent has a length under 28 (7.0 * 4.0) and
        /// adds a result line for each one whose computed score exceeds 35. TextGVItem and text
        /// supply the group settings, Bms_ObjGVItem is the source that is reported.
        /// </summary>
        private void SearchText_im_Bild(
            GlobalViewItem TextGVItem,
            QUAVIDEXAllgemein text,
            GlobalViewItem Bms_ObjGVItem,
            List<QUAVIDEXObjText> TextArray)
        {
            foreach (var textelement in TextArray)
            {
                if (textelement.GetMinimumExtent().Length() < 7.0 * 4.0)
                {
                    var edg = textelement.GetMinimumExtent();
                    int eb = (int)text.AG_Bearbeitung + (int)text.AG_Maschine;
                    // ea packs AG_Lasering into bits 8 and up and AG_Plasmattube into the low
                    // byte. The steps below treat the high part as a height and the low byte as a
                    // depth.
                    int ea = (int)text.AG_Lasering << 8 | (int)text.AG_Plasmattube;
                    int ec = (int)text.AG_2D_Bender_Groups << 16 | (int)text.AG_Textgravur;

                    bool isLaser_A = text.AG_Lasering != E_Lasering.level_gesperrt && text.AG_Maschine.HasFlag(E_Laserung_Maschine.Laser_ANorm);
                    bool isPlasma222 = text.AG_Plasmattube != E_Plasmattube.level_gesperrt && text.AG_Maschine.HasFlag(E_Laserung_Maschine.Plasma_222_ANorm);

                    if (!isLaser_A && !isPlasma222)
                    {
                        // The high part is raised to the text height when it is lower, and the low
                        // byte is kept. Example: ea = 0x0305 and Height 7 give 0x0705.
                        if (ea >> 8 < (int)edg.Height)
                        {
                            ea = (int)edg.Height << 8 | (int)ea & 0xFF;
                        }

                        // The low byte is raised to the depth when it is smaller. A depth above
                        // 255 is ORed in whole and spills into the high part.
                        if ((ea & 0xFF) < (int)edg.Depth)
                        {
                            ea = (int)ea & 0xFF00 | (int)edg.Depth;
                        }

                        // The +20 and the > 35 threshold mean the sum ea + eb + ec only has to
                        // exceed 15.
                        if (ea + eb + ec + 20 > 35)
                        {
                            CreateSearchText(TextGVItem, Bms_ObjGVItem, textelement);
                        }
                    }
                    else if (!isLaser_A && isPlasma222 == true)
                    {
                        // With plasma only, ea is not used, and a fixed 30 or 26 is chosen from
                        // the text height.
                        int ed = ((int)edg.Height > 18) ? 30 : 26;
                        if (eb + ed + ec + 20 > 35)
                        {
                            CreateSearchText(TextGVItem, Bms_ObjGVItem, textelement);
                        }
                    }
                    else if (isLaser_A && isPlasma222 == false)
                    {
                        if (ea >> 8 < (int)edg.Height)
                        {
                            ea = (int)edg.Height << 8 | (int)ea & 0xFF;
                        }

                        if ((ea & 0xFF) < (int)edg.Depth)
                        {
                            ea = (int)ea & 0xFF00 | (int)edg.Depth;
                        }

                        if (eb + ea + ec + 20 > 35)
                        {
                            CreateSearchText(TextGVItem, Bms_ObjGVItem, textelement);
                        }
                    }
                    else if (isLaser_A == true && isPlasma222 == true)
                    {
                        int ee;

                        if ((int)edg.Height > 18)
                        {
                            ee = 30;
                        }
                        else
                        {
                            ee = 26;
                        }

                        // Here ea still holds the unpacked combined value, so it replaces the
                        // fixed 26 or 30 whenever the depth does not exceed it.
                        if (((int)edg.Depth <= ea))
                        {
                            ee = ea;
                        }

                        if (eb + ee + ec + 20 > 35)
                        {
                            CreateSearchText(TextGVItem, Bms_ObjGVItem, textelement);
                        }
                    }
                }
            }
        }

        private void CreateSearchText(GlobalViewItem TextGVItem, GlobalViewItem Bms_ObjGVItem, QUAVIDEXObjText textelement)
        {
            // Objekte[0] must exist. The flags and additional flags are ORed into one number for
            // display.
            int l1_flags = Convert.ToInt32(textelement.Objekte[0].Flags) | Convert.ToInt32(textelement.Objekte[0].Zusatzflags);
            string l1_a = "";
            string l1_b = "";
            // The display name is looked up by comparing the integer value of the code. l1_a stays
            // empty when no entry matches.
            foreach (DictionaryEntry localitem in m_CodesDisplayer.DisplayValues)
            {
                if ((int)(Codes)localitem.Key == Convert.ToInt32(textelement.Code))
                {
                    l1_a = localitem.Value.ToString();
                    break;
                }
            }
            foreach (DictionaryEntry localitem in m_TextTypDisplayer.DisplayValues)
            {
                if ((int)(QUAVIDEXObjTextTyp)localitem.Key == Convert.ToInt32(textelement.Objekte[0].TextTyp))
                {
                    l1_b = localitem.Value.ToString();
                    break;
                }
            }
            m_FoundTextList.Add(LocalStringExtention.LocalizedFormat(Properties.Resources.CheckText_FoundText,
                Bms_ObjGVItem.Src.ToString(), Bms_ObjGVItem.TSrc, TextGVItem.Src.ToString(), TextGVItem.TSrc,
                textelement.Objekte.First().Hoehe, l1_flags, textelement.Objekte.First().Tiefe,
                l1_a, l1_b, textelement.S_Text, textelement.Datum, textelement.Zeit));
        }

#else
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

#endif
        private void CustomWindow_Closed(object sender, EventArgs e)
        {
            // Clears the shared window reference so that a new dialog can be opened after this one
            // is closed.
            GlobalView.window = null;
        }
        #endregion Methoden
    }
}
