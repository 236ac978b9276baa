using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SYLELIA.System4000;
using System.Windows.Input;

namespace System4000
{
    public partial class ConfigurationWindow : Window
    {

        #region Properties
        public bool PreviewOtherDevice
        {
            get { return previewOtherDevice; }
            set
            {
                // The change is raised only when the value really differs, so setting the same
                // value again sends no notification.
                if (previewOtherDevice != value)
                {
                    previewOtherDevice = value;
                    OnPropertyChanged("PreviewOtherDevice");
                }
            }
        }
        #endregion
        #region Helpers
        private void NewTDERow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if PANEL_LEVEL_MODEL // the level of the active view item in another program's panel model (Loop.Instance.GlobalViewInit)
            // The add and refresh commands are enabled only when the active view item's level is
            // not 0.
            e.CanExecute = Loop.Instance.GlobalViewInit.Getlvl(Loop.Instance.GlobalViewInit.ActiveViewItem) != 0;
#else
            // The add and refresh commands are enabled while the edited item holds a
            // configuration image, where the rows go.
            e.CanExecute = GlobalItem != null && GlobalItem.KDFContent != null;
#endif
        }
        private void ChachTDE_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if PANEL_LEVEL_MODEL
            e.CanExecute = Loop.Instance.GlobalViewInit.Getlvl(Loop.Instance.GlobalViewInit.ActiveViewItem) != 0;
#else
            e.CanExecute = GlobalItem != null && GlobalItem.KDFContent != null;
#endif
        }


        private void ChachTDE_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            SelectAdaptersForView();
        }
        #endregion
        #region Events

        /// <summary>
        /// Builds a row numbered 1/1/1 that takes the current object texts for panel, group and
        /// detector. The handlers use it when the grid already has two or more rows.
        /// </summary>
        private void AddDefaultAdapter()
        {
            QUAVIDEXObjText objText = new QUAVIDEXObjText();
            objText.Objekte[0].Zentrale = "1";
            objText.Objekte[0].Gruppe = "1";
            objText.Objekte[0].Melder = "1";
            objText.QUAVIDEXObjText_Text1 = ObjectTextZentrale;
            objText.QUAVIDEXObjText_Text2 = ObjectTextGruppe;
            objText.QUAVIDEXObjText_Text3 = ObjectTextMelder;
            AdapterTDE _apNew = new AdapterTDE(objText);

            AddTDE(_apNew);
        }
        public static bool CheckAlphaNumericElement(object _element, long _min, uint _max)
        {
            uint _temp;
            // Empty text, and any text that does not parse as an unsigned 32-bit number (a sign, a
            // decimal point or a value above 4294967295), counts as invalid. A null _element
            // throws here instead of returning true.
            if (!string.IsNullOrEmpty(_element.ToString()))
            {
                if (UInt32.TryParse(_element.ToString(), out _temp))
                {
                    // Returns true when the value is out of range, so true means invalid. The
                    // lower bound is a long while the upper is a uint; a _min of 0 or less never
                    // rejects anything, because a parsed uint is never negative.
                    return (_temp < _min || _temp > _max);
                }
                else return true;
            }
            else return true;
        }


        /// <summary>
        /// Maps each object type to its localized text. Any value not listed, including new enum
        /// members, gets the "not defined" text.
        /// </summary>
        static string GetDeviceTypeText(QUAVIDEXObjText_TypEnum_Miderel val)
        {
            switch (val)
            {
                case (QUAVIDEXObjText_TypEnum_Miderel.Meldergruppe):
                    return Sprache.Instance.GetText(TextID.ObjType_Meldergruppe);
                case (QUAVIDEXObjText_TypEnum_Miderel.Eingang):
                    return Sprache.Instance.GetText(TextID.ObjType_Eingang);
                case (QUAVIDEXObjText_TypEnum_Miderel.Steuerung):
                    return Sprache.Instance.GetText(TextID.ObjType_Steuerung);
                case (QUAVIDEXObjText_TypEnum_Miderel.Extern):
                    return Sprache.Instance.GetText(TextID.ObjType_Extern);
                case (QUAVIDEXObjText_TypEnum_Miderel.Bedienfeld):
                    return Sprache.Instance.GetText(TextID.ObjType_Bedienfeld);
                case (QUAVIDEXObjText_TypEnum_Miderel.Batterie):
                    return Sprache.Instance.GetText(TextID.ObjType_Batterie);
                case (QUAVIDEXObjText_TypEnum_Miderel.Netz):
                    return Sprache.Instance.GetText(TextID.ObjType_Netz);
                case (QUAVIDEXObjText_TypEnum_Miderel.Feuerwehr_Anzeigetableau):
                    return Sprache.Instance.GetText(TextID.ObjType_Feuerwehr);
                case (QUAVIDEXObjText_TypEnum_Miderel.Teilzentrale):
                    return Sprache.Instance.GetText(TextID.ObjType_Teilzentrale);
                case (QUAVIDEXObjText_TypEnum_Miderel.Verbindung):
                    return Sprache.Instance.GetText(TextID.ObjType_Verbindung);
                case (QUAVIDEXObjText_TypEnum_Miderel.Ring):
                    return Sprache.Instance.GetText(TextID.ObjType_Ring);
                case (QUAVIDEXObjText_TypEnum_Miderel.Löschbereich):
                    return Sprache.Instance.GetText(TextID.ObjType_Loeschbereich);
                case (QUAVIDEXObjText_TypEnum_Miderel.Hauptzentrale):
                    return Sprache.Instance.GetText(TextID.ObjType_Hauptzentrale);
                default:
                    return Sprache.Instance.GetText(TextID.GenNichtDefiniert);
            }
        }
        #endregion

        private void SelectAdaptersForView()
        {
#if PANEL_LEVEL_MODEL // the view options (options 47/48) and device rows of another program's panels (Configuration.Panels, SrulDevice)
            // ShowZentrNr picks which rows get removed. When it is set, every adapter whose
            // SrulIndex differs from C4000_200 is removed; when it is clear, only the C4000_200
            // adapters are removed. Only the first panel's view options are read.
            IEnumerable<AdapterTDE> ate = Configuration.Panels[0].ViewOptions.ShowZentrNr
                    ? AdapterTdeList.Where(x => x.SrulIndex != SrulDevice.C4000_200.Index)
                    : AdapterTdeList.Where(x => x.SrulIndex == SrulDevice.C4000_200.Index);

            // The query is lazy and reads AdapterTdeList while the loop removes entries by key
            // from Configuration.Panels.Adapters. If those two are the same collection, the
            // removal changes it during enumeration.
            using (IEnumerator<AdapterTDE> ie = ate.GetEnumerator())
            {
                while (ie.MoveNext())
                {
                    AdapterTDE ap = ie.Current;
                    Configuration.Panels.Adapters.Remove(ap.Key);
                }
            }
#else
            // The object text rows carry no device of their own in this program, so the rows
            // are not split by device: the grid reads its rows again.
            adapterGrid.Items.Refresh();
#endif
        }
        #region Checked-Event-Handler
        private void cbShowZentrNr_Checked(object sender, RoutedEventArgs e)
        {
#if PANEL_LEVEL_MODEL
            Configuration.Panels[0].ViewOptions.ShowZentrNr = true;
#endif
            IEnumerable<AdapterTDE> at1 = adapterGrid.Items.OfType<AdapterTDE>();
            // With one row that row is added again through AddTDE; an empty grid gets a default
            // row, as with two or more rows.
            if (adapterGrid.Items.Count < 2 && at1.Any())
                AddTDE(at1.First());
            else
                AddDefaultAdapter();
        }

        private void cbShowZentrNr_Unchecked(object sender, RoutedEventArgs e)
        {
#if PANEL_LEVEL_MODEL
            Configuration.Panels[0].ViewOptions.ShowZentrNr = false;
#endif
            IEnumerable<AdapterTDE> at1 = adapterGrid.Items.OfType<AdapterTDE>();
            if (adapterGrid.Items.Count < 2 && at1.Any())
            {
                // This value is changed before the first row is added again, so the row is added
                // after the new value is in place.
                DeviceNineteenthNumericAlt.Value = "15";
                AddTDE(at1.First());
            }
            else
                AddDefaultAdapter();
        }

        private void cbShowVornullen_Checked(object sender, RoutedEventArgs e)
        {
#if PANEL_LEVEL_MODEL
            Configuration.Panels[0].ViewOptions.ShowVornullen = true;
#else
            Singletons.ValidationRules.Invoke(GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First(), true);
#endif
            IEnumerable<AdapterTDE> at1 = adapterGrid.Items.OfType<AdapterTDE>();
            if (adapterGrid.Items.Count < 2 && at1.Any())
            {
                AddTDE(at1.First());
            }
            else
                AddDefaultAdapter();
        }
        #endregion
    }
}
