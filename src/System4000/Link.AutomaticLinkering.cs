using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace System4000
{
    /// <summary>
    /// AutomaticLinkering; the automatic wiring of the cable check
    /// (GlobalView.ServiceCommandButtons.cs) calls it. The item template holds no InformationHandle part and nothing gives
    /// a linker its hardware, so it finds no linker to move an end to.
    /// </summary>
    public partial class Link
    {
        /// <summary>
        /// Moves each end of the link to the nearest Linker found inside that end's
        /// InformationHandle whose hardware type differs from the current end's type. The sum of
        /// anchor distances is used as the measure.
        /// </summary>
        public void AutomaticLinkering()
        {
            Control beginInformationHandle = GlobalViewItem.FindUI_ElementChild(this.globalView.GetGlobalViewItemFormLinker(Begin), "InformationHandle", (this.globalView.GetGlobalViewItemFormLinker(Begin)));
            List<Linker> beginLinkers;
            VisualHelpers.HitTestHelper.GetLinkersInInformationHandle(globalView, beginInformationHandle, out beginLinkers);

            Control endInformationHandle = GlobalViewItem.FindUI_ElementChild(this.globalView.GetGlobalViewItemFormLinker(End), "InformationHandle", (this.globalView.GetGlobalViewItemFormLinker(End)));
            List<Linker> endLinkers;
            VisualHelpers.HitTestHelper.GetLinkersInInformationHandle(globalView, endInformationHandle, out endLinkers);

            // Candidates with the same hardware type as the current end are dropped.
            List<Linker> begin_LinkersWithoutLinks = beginLinkers.Where(linker => linker.Hardware.TypeOfHardware != begin.Hardware.TypeOfHardware).ToList();
            List<Linker> end_LinkersWithoutLinks = endLinkers.Where(linker => linker.Hardware.TypeOfHardware != end.Hardware.TypeOfHardware).ToList();

            List<Linker> SearchResultLinkers = new List<Linker>();
            // pc marks the first candidate. The first candidate always seeds minDist and the
            // result, and later candidates replace it only when strictly closer, so a tie keeps
            // the earlier one.
            int pc = 0;
            double minDist = double.MaxValue;
            foreach (Linker searchBegin in begin_LinkersWithoutLinks)
            {
                List<Point> linkAnchorPositions = VisualHelpers.HitTestHelper.GetLinkAnchorPositionsIfPointIsInInformationHandle(searchBegin.GetAllLinkAnchorPositions(), this.Begin.GetAllLinkAnchorPositions(), this.globalView, beginInformationHandle);

                double linkToLinkAnchorDist = 0;

                // The anchor list is read in pairs, stepping by 2. An odd trailing entry is
                // skipped, and an empty list gives a distance of 0.
                for (int i = 0; i < linkAnchorPositions.Count() - 1; i += 2)
                {
                    double xdist = this.MyAnchorPositionEnd.X - linkAnchorPositions[i + 1].X;
                    double ydist = this.MyAnchorPositionEnd.Y - linkAnchorPositions[i].Y;
                    linkToLinkAnchorDist += Math.Sqrt(Math.Pow(xdist, 2) + Math.Pow(ydist, 2));
                }

                if (pc == 0)
                {
                    minDist = linkToLinkAnchorDist;
                    SearchResultLinkers.Add(searchBegin);
                    pc += 1;
                    continue;
                }

                if (linkToLinkAnchorDist < minDist)
                {
                    minDist = linkToLinkAnchorDist;
                    SearchResultLinkers.Clear();
                    SearchResultLinkers.Add(searchBegin);
                }
            }
            // When there are no candidates the current end is kept unchanged.
            if (SearchResultLinkers.Count() > 0)
                begin = SearchResultLinkers[0];
            SearchResultLinkers.Clear();
            pc = 0;
            minDist = double.MaxValue;
            foreach (Linker searchEnd in end_LinkersWithoutLinks)
            {
                List<Point> linkAnchorPositions = VisualHelpers.HitTestHelper.GetLinkAnchorPositionsIfPointIsInInformationHandle(searchEnd.GetAllLinkAnchorPositions(), this.End.GetAllLinkAnchorPositions(), this.globalView, endInformationHandle);

                double linkToLinkAnchorDist = 0;

                for (int i = 0; i < linkAnchorPositions.Count() - 1; i += 2)
                {
                    double xdist = this.MyAnchorPositionEnd.X - linkAnchorPositions[i + 1].X;
                    double ydist = this.MyAnchorPositionEnd.Y - linkAnchorPositions[i].Y;
                    linkToLinkAnchorDist += Math.Sqrt(Math.Pow(xdist, 2) + Math.Pow(ydist, 2));
                }

                if (pc == 0)
                {
                    minDist = linkToLinkAnchorDist;
                    SearchResultLinkers.Add(searchEnd);
                    pc += 1;
                    continue;
                }

                if (linkToLinkAnchorDist < minDist)
                {
                    minDist = linkToLinkAnchorDist;
                    SearchResultLinkers.Clear();
                    SearchResultLinkers.Add(searchEnd);
                }
            }
            if (SearchResultLinkers.Count() > 0)
                end = SearchResultLinkers[0];
            SearchResultLinkers.Clear();
            // Every Linker seen in either handle shows its link marker only if it still has at
            // least one link after the reassignment.
            List<Linker> all = beginLinkers.Concat(endLinkers).ToList();

            foreach (Linker item in all)
            {
                item.LinkVisibility = (item.GetAllLinks().Any()) ? Visibility.Visible : Visibility.Hidden;
            }

        }
    }
}
