using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Xml.Linq;
using System.Windows.Input;
using System.Diagnostics;
using System.IO.Compression;

namespace System4000
{
    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {

        #region Connection Manipulation

        #region View Locking Function

        /// <summary>
        /// Enabled only when the view helper exists and the view shown is not the root view.
        /// ViewReturnCommand_Executed steps up without checking, so it relies on this guard.
        /// </summary>
        private void ViewReturnCommand_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.m_ViewHelper != null)

                e.CanExecute = this.m_ViewHelper.ActView.IsRoot == false;

            else
                e.CanExecute = false;
        }

        private void ViewReturnCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Leaves the view shown, so the view steps back out one level per execution.
            this.m_ViewHelper.ViewReturn();
        }

        #endregion

        #region Connection Highlighting

        /// <summary>
        /// Shows the highlight on selected links and collapses it on every other link, including
        /// those whose selection state is null.
        /// </summary>
        private void LinkInfo_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (Link l in this.GetDrawingGrid().Children.OfType<Link>())
            {
                if (l.IsSelect == true)
                {
                    l.HighlightConnection(Visibility.Visible);
                }

                else if (l.IsSelect == false)
                    l.HighlightConnection(Visibility.Collapsed);

                else if (l.IsSelect == null)
                    l.HighlightConnection(Visibility.Collapsed);
            }
        }

        /// <summary>
        /// Stays enabled with zero or several links. In another program's link model (under
        /// STACKING_VIEW_MODEL) it is disabled when the single link is not an event link or plays
        /// back in Auto mode; this program's links have neither.
        /// </summary>
        private void LinkInfo_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            bool isEnabled = true;

#if STACKING_VIEW_MODEL // event links and their playback mode belong to another program's link model
            if (this.GetDrawingGrid().Children.OfType<Link>().Count() == 1)
            {
                if (this.GetDrawingGrid().Children.OfType<Link>().First().IsEvent == false || this.GetDrawingGrid().Children.OfType<Link>().First().LinkMode == Link.PlaybackMode.Auto)
                    isEnabled = false;
            }
#endif

            e.CanExecute = isEnabled;
        }


        private void LinkInfo_Delete_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (Link l in this.GetDrawingGrid().Children.OfType<Link>())
            {
                // Hidden keeps the highlight's layout space, unlike the Collapsed state used when
                // highlighting.
                l.HighlightConnection(Visibility.Hidden);
                // Clears the tooltip text on every link, not only selected ones.
                l.ToolTip = "";
            }
        }

        private void LinkInfo_Delete_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            bool isEnabled = true;

#if STACKING_VIEW_MODEL // data links belong to another program's link model
            // Disabled only when the single link is a data link. With zero or several links it
            // stays enabled.
            if (this.GetDrawingGrid().Children.OfType<Link>().Count() == 1)
            {
                if (this.GetDrawingGrid().Children.OfType<Link>().First().IsDataLink == true)
                {
                    isEnabled = false;
                }
            }
#endif

            e.CanExecute = isEnabled;
        }

        #endregion

        #region Event Connection Color Change

        #region Black Connection Color

        private void ConnectionColor_Black_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (Link l in this.GetDrawingGrid().Children.OfType<Link>())
            {
                l.ChangeConnectionColors(ConnectionColor.Black());
            }
        }

        #endregion

        #region Yellow Connection Color

        private void ConnectionColor_Yellow_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (Link l in this.GetDrawingGrid().Children.OfType<Link>())
            {
                l.ChangeConnectionColors(ConnectionColor.Yellow());
            }
        }

        #endregion

        #region Red Connection Color

        private void ConnectionColor_Red_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (Link l in this.GetDrawingGrid().Children.OfType<Link>())
            {
                l.ChangeConnectionColors(ConnectionColor.Red());
            }
        }

        #endregion

        #region Blue Connection Color

        private void ConnectionColor_Blue_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (Link l in this.GetDrawingGrid().Children.OfType<Link>())
            {
                l.ChangeConnectionColors(ConnectionColor.Blue());
            }
        }

        #endregion

        #region Enabled Command

        /// <summary>
        /// The colour commands recolour every link but are enabled only when exactly one link
        /// exists, so in practice one link changes.
        /// </summary>
        private void ConnectionColor_Enabled(object sender, CanExecuteRoutedEventArgs e) => e.CanExecute = this.GetDrawingGrid().Children.OfType<Link>().Count() == 1;

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Returns the rendered width and height of the global view.
        /// </summary>
        /// <returns></returns>
        public Size GetGlobalViewContainerRatio()
        {
            // RenderSize holds the size from the last layout pass and is zero before the view is
            // first rendered.
            return new Size(RenderSize.Width, RenderSize.Height);
        }

        #region Gets

        private bool TryExportView(out XElement xmlSave, out string errorMessage)
        {
            bool saveSuccess = true;

#if STACKING_VIEW_MODEL // the numeration stamping of another program's drawing grid
            // Numeration is reset before the items are ordered and converted, so the saved numbers
            // follow the current layout.
            this.ResetNumerationStamping(this.GetDrawingGrid());
#endif

            List<GlobalViewItem> items = this.GetDrawingGrid().Children.OfType<GlobalViewItem>().ToList();

#if STACKING_VIEW_MODEL // the ordering and conversion to another program's internal view
            List<GlobalViewItem> result = Find_X_Position(items, true, false);
#else
            List<GlobalViewItem> result = items;
#endif

            List<Link> links = this.GetDrawingGrid().Children.OfType<Link>().ToList();

            errorMessage = string.Empty;
#if STACKING_VIEW_MODEL
            // Only the conversion result decides the return value. The XML is still built and
            // returned when the conversion fails, and errorMessage comes from this call.
            saveSuccess = ConvertTo_Internal_GlobalView(result, out errorMessage);
#endif

            foreach (GlobalViewItem Element in result)
            {
                // Link points and coordinates are stored on each item before serialization, so
                // ItemToXml can read them.
                GlobalViewItem.SaveLinkPoints(Element);
                GlobalViewItem.SaveGlobalViewElementCoordinates(Element);
                // This check runs only in debug builds and expects every item to have saved
                // coordinates.
                Debug.Assert(Element.saveCoordinatePoints.Length.ToString() != "0");
            }

            // Items are serialized in child order, not in the order returned by Find_X_Position.
            XElement elementsElem = BuildItemsElement(items);

            XElement linksElem = BuildLinksXml(links);


            //creating the information element object
            XElement info = new XElement("Info");

            // Local time, formatted with the application's display format.
            string time = DateTime.Now.ToString(App.DateTimeDisplay);

#if EMPLOYEE_LOGON_MODEL // the logged-on employee of another program's element analyzer
            XElement savedBy = new XElement("SavedBy", App.ElementAnalyzer.LoggedOnEMPNumber);
#else
            XElement savedBy = new XElement("SavedBy", Environment.UserName);
#endif

            XElement softwareVersion = new XElement("SoftwareVersion", App.SoftwareVersion);

            XElement fileSavedDate = new XElement("FileSavedDate", time);

            info.Add(savedBy);
            info.Add(softwareVersion);
            info.Add(fileSavedDate);

            //createing the combined save string
            XElement result1 = new XElement("SaveCanvas");

            // The root holds items, then links, then save details.
            result1.Add(elementsElem);
            result1.Add(linksElem);
            result1.Add(info);

            // The checksum over the whole file goes into the first item, so a file changed later
            // fails VerifyingCheckSum.
            XElement firstItem = elementsElem.Elements("GlobalViewItem").FirstOrDefault();
            if (firstItem != null)
                firstItem.Add(new XAttribute("HashCode", ComputeChecksum(result1)));

            xmlSave = result1;

            return saveSuccess;
        }

        /// <summary>
        /// The canvas the items and links are drawn on: the view itself.
        /// </summary>
        private GlobalView GetDrawingGrid() => this;

        private static bool AreSameGroup(IGroup x, IGroup y)
        {
            // Items count as one group when their outermost base groups match.
            IGroup groupOne = GlobalViewHelpClass.GetBaseGroup(x);
            IGroup groupTwo = GlobalViewHelpClass.GetBaseGroup(y);

            return groupOne.ID == groupTwo.ID;
        }

        private XElement BuildItemsElement(IEnumerable<GlobalViewItem> globalViewItemsParam) => new XElement("GlobalViewItems", globalViewItemsParam.Select(ItemToXml));

        #endregion
    }
}
