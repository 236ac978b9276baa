/*
 * Converts a header object's text entries between two forms and answers queries about global view
 * items. In the first form each entry holds three text lines. In the second, the lines are
 * concatenated into one buffer and each entry stores the offset and three lengths as decimal
 * strings in reused string fields. Packing appends to a caller-supplied StringBuilder; unpacking
 * decodes the buffer from the first element of AllKDObjTexts. Both directions detach the target
 * list's CollectionChanged handler while rebuilding, reattach it afterwards and then empty the
 * source list.
 */
using SYLELIA.System4000;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System4000.View;

namespace System4000
{
    public partial class GlobalViewHelpClass
    {
        /// <summary>
        /// Packs QUAVIDEXObjTextList into QUAVIDEXNewObjTextList, appending every text line to
        /// _stringBuilder so the builder becomes the shared buffer that
        /// ConvertNewTextStruktToOldTextStrukt later reads back.
        /// </summary>
        public void ConvertOldTextStruktToNewTextStrukt(FixHeaderClass _kdf, System.Text.StringBuilder _stringBuilder)
        {
            // With a null header or no old entries, nothing is changed, including the builder and
            // the new list.
            if (_kdf != null && _kdf.QUAVIDEXObjTextList.Count > 0)
            {
                // The handler is removed so that the Clear and each Add below do not raise it; it
                // is added back once the list is complete.
                _kdf.QUAVIDEXNewObjTextList.CollectionChanged -= _kdf.QUAVIDEXNewObjTextList_CollectionChanged;
                _kdf.QUAVIDEXNewObjTextList.Clear();

                foreach (QUAVIDEXObjText _item in _kdf.QUAVIDEXObjTextList)
                {
                    QUAVIDEXNewObjText newTextItem = new QUAVIDEXNewObjText();
                    newTextItem.ObjectKey1 = _item.ObjectKey1;
                    newTextItem.ObjectKey2 = _item.ObjectKey2;
                    newTextItem.ObjectKey3 = _item.ObjectKey3;
                    newTextItem.ObjectKey4 = _item.ObjectKey4;
                    newTextItem.ObjectKey5 = _item.ObjectKey5;

                    // The offset is read before appending, so it points at the start of TextLine1.
                    // Example: builder length 10 with lines "AB", "CDE", "" gives "10", "2", "3",
                    // "0", and the builder grows to 15.
                    int _idx = _stringBuilder.Length;
                    newTextItem.IdentifierAddOn1 = _idx.ToString();
                    _idx = _item.TextLine1.Length;
                    newTextItem.IdentifierAddOn2 = _idx.ToString();
                    _idx = _item.TextLine2.Length;
                    newTextItem.ConnectionInfo = _idx.ToString();
                    _idx = _item.TextLine3.Length;
                    newTextItem.GlobalModifiuersStr = _idx.ToString();

                    _stringBuilder.Append(_item.TextLine1);
                    _stringBuilder.Append(_item.TextLine2);
                    _stringBuilder.Append(_item.TextLine3);

                    _kdf.QUAVIDEXNewObjTextList.Add(newTextItem);
                }

                // The old entries are cleared only after the loop, so they stay readable while
                // being copied.
                _kdf.QUAVIDEXObjTextList.Clear();

                _kdf.QUAVIDEXNewObjTextList.CollectionChanged += _kdf.QUAVIDEXNewObjTextList_CollectionChanged;
            }
        }

        /// <summary>
        /// Rebuilds QUAVIDEXObjTextList from the packed entries, taking the text buffer only from
        /// the first element of AllKDObjTexts; it runs only when both lists have content.
        /// </summary>
        public static void ConvertNewTextStruktToOldTextStrukt(FixHeaderClass kdf)
        {
            //
            // Create "QUAVIDEXObjText" entries
            //
            if (kdf != null && kdf.QUAVIDEXNewObjTextList.Count > 0 && kdf.AllKDObjTexts.Count > 0)
            {
                kdf.QUAVIDEXObjTextList.CollectionChanged -= kdf.QUAVIDEXObjTextList_CollectionChanged;
                kdf.QUAVIDEXObjTextList.Clear();

                byte[] _tmpArr = new byte[kdf.AllKDObjTexts.First().TextData.Length * 2];

                // BlockCopy counts bytes, so Length * 2 bytes are copied and then decoded as
                // UTF-16 by Encoding.Unicode.
                System.Buffer.BlockCopy(kdf.AllKDObjTexts.First().TextData, 0, _tmpArr, 0, kdf.AllKDObjTexts.First().TextData.Length * 2);

                string _cData = System.Text.Encoding.Unicode.GetString(_tmpArr);

                for (int i = 0; i < kdf.QUAVIDEXNewObjTextList.Count; i += 1)
                {
                    QUAVIDEXNewObjText _nObj = kdf.QUAVIDEXNewObjTextList[i];
                    QUAVIDEXObjText _projItem = new QUAVIDEXObjText();

                    // Each field is parsed back to an int and the three lines are cut
                    // consecutively. With the example values "10", "2", "3", "0", the substrings
                    // are (10, 2), (12, 3) and (15, 0), so the decoded buffer must cover the
                    // offset plus all three lengths.
                    _projItem.TextLine1 = _cData.Substring(int.Parse(_nObj.IdentifierAddOn1), int.Parse(_nObj.IdentifierAddOn2));
                    _projItem.TextLine2 = _cData.Substring(int.Parse(_nObj.IdentifierAddOn1) + int.Parse(_nObj.IdentifierAddOn2), int.Parse(_nObj.ConnectionInfo));
                    _projItem.TextLine3 = _cData.Substring(int.Parse(_nObj.IdentifierAddOn1) + int.Parse(_nObj.IdentifierAddOn2) + int.Parse(_nObj.ConnectionInfo), int.Parse(_nObj.GlobalModifiuersStr));

                    _projItem.ObjectKey1 = _nObj.ObjectKey1;
                    _projItem.ObjectKey2 = _nObj.ObjectKey2;
                    _projItem.ObjectKey3 = _nObj.ObjectKey3;
                    _projItem.ObjectKey4 = _nObj.ObjectKey4;
                    _projItem.ObjectKey5 = _nObj.ObjectKey5;

                    // IdentifierPart1 receives the 1-based position in the list, so the entry at
                    // index 0 gets "1".
                    int _tmpIdx = i + 1;

                    _projItem.IdentifierPart1 = _tmpIdx.ToString();

                    kdf.QUAVIDEXObjTextList.Add(_projItem);
                }

                // The packed entries are discarded once the old form is rebuilt, mirroring the
                // clear in the opposite conversion.
                kdf.QUAVIDEXNewObjTextList.Clear();

                kdf.QUAVIDEXObjTextList.CollectionChanged += kdf.QUAVIDEXObjTextList_CollectionChanged;
            }
        }

        /// <summary>
        /// Check if any global view item is configured as dual
        /// </summary>
        /// <returns>TRUE if any item is configured as dual</returns>
        static public bool IsConfigurationDual()
        {
            // Only the items stored on the data of the active view's root node are examined, not
            // every node.
            List<GlobalViewItem> globalViewItems = View.ViewHelper.GetActView.Root.Data.GlobalViewItems.Where((item) => (((GlobalViewItem)item).IsInDualMode == true)).ToList();

            if (globalViewItems.Count > 0)
                 return true;
             return false;
        }

        /// <summary>
        /// Get global view items
        /// <param name="_allViews">True if you want all config views</param>
        /// <param name="_includingActView">Include the items of the active view</param>
        /// </summary>
        static public List<GlobalViewItem> GetAllGlobalViewItems(bool _allViews, bool _includingActView)
        {
            List<GlobalViewItem> globalViewItems = new List<GlobalViewItem>();

            // With _allViews, every node in the root's NodeList is walked and items of type NONE
            // are skipped. Otherwise only the active view's own items are taken, without that
            // filter and regardless of _includingActView.
            if (_allViews == true)
            {
                using (IEnumerator<Node<System4000.View.ViewElement>> nodIt = View.ViewHelper.GetActView.Root.NodeList.GetEnumerator())
                {
                    while (nodIt.MoveNext() == true)
                    {
                        Node<System4000.View.ViewElement> currentNode = nodIt.Current;

                        // Items without an element type are never collected from any view.
                        using (IEnumerator<GlobalViewItem> _gvItems = currentNode.Data.GlobalViewItems.Where(item => (item.TypeIDExtern != GlobalViewItem.ElementType.NONE)).GetEnumerator())
                        {
                            while (_gvItems.MoveNext() == true)
                            {
                                GlobalViewItem item = _gvItems.Current;

                                if (_includingActView == true)
                                    globalViewItems.Add(item);   // Add all
                                else
                                {
                                    // Excludes items of the node that compares equal to the active
                                    // view, so with _includingActView false only the other nodes
                                    // contribute.
                                    if (View.ViewHelper.GetActView != currentNode)  // Add only if IT IS NOT the active view
                                        globalViewItems.Add(item);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                globalViewItems.AddRange(View.ViewHelper.GetActView.Data.GlobalViewItems);
            }

            // Distinct drops an item collected more than once, using the item type's equality.
            return (globalViewItems.Distinct().ToList<GlobalViewItem>());
        }

        /// <summary>
        /// Check if any device is FBF
        /// <returns>TRUE if any device is FBF</returns>
        /// </summary>
        static public bool HaveConfigurationFBF()
        {
            // Scans the direct GlobalViewItem children of the GlobalView instance, not the view
            // nodes; the FBA and GMT checks below do the same with another element type.
            IEnumerable<GlobalViewItem> gvItems = GlobalView.GetInstance().Children.OfType<GlobalViewItem>();

            List<GlobalViewItem> items = gvItems.Where(item => item.TypeIDExtern == GlobalViewItem.ElementType.FBF4000).ToList();

            if (items.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Check if any device is FBA
        /// <returns>TRUE if any device is FBA</returns>
        /// </summary>
        static public bool HaveConfigurationFBA()
        {
            IEnumerable<GlobalViewItem> gvItems = GlobalView.GetInstance().Children.OfType<GlobalViewItem>();

            List<GlobalViewItem> items = gvItems.Where(item => item.TypeIDExtern == GlobalViewItem.ElementType.FBA4000).ToList();

            if (items.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Check if any device is GMT
        /// <returns>TRUE if any device is GMT</returns>
        /// </summary>
        static public bool HaveConfigurationGMT()
        {
            IEnumerable<GlobalViewItem> gvItems = GlobalView.GetInstance().Children.OfType<GlobalViewItem>();

            List<GlobalViewItem> items = gvItems.Where(item => item.TypeIDExtern == GlobalViewItem.ElementType.GMT4000).ToList();

            if (items.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Get the GlobalViewItem for a specified device address
        /// <param name="_devAdr">The device address</param>
        /// <returns>GlobalViewItem for device address</returns>
        /// </summary>
        static public GlobalViewItem GetGlobalItem(byte _devAdr)
        {
            // Returns the item only when exactly one child has this device address; zero matches
            // or duplicates both yield null.
            List<GlobalViewItem> globalViewItems = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where(item => item.DevAdr.Equals(_devAdr)).ToList<GlobalViewItem>();

            return globalViewItems.Count == 1 ? globalViewItems.First<GlobalViewItem>() : null;
        }


    }
}
