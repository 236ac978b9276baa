using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Linq;
using System4000;
using UPC_Config;

namespace System4000 {
    public partial class GlobalView : System.Windows.Controls.Canvas, System.ComponentModel.INotifyPropertyChanged {

        //copy paste
        private void Paste_Executed( object sender, ExecutedRoutedEventArgs e ) {
            XElement data = ReadClipboardXaml();		//read clipboard
            // Nothing readable on the clipboard makes paste a no-op.
            if (data == default(XElement)) {
                return;
            }

            //linker paste
            Dictionary<Guid, Guid> idtable = new Dictionary<Guid, Guid>();
            List<ISelect> selects = new List<ISelect>();

            //only select pasted items
            IEnumerable<XElement> ge = data.Element("GlobalElements").Elements("GlobalViewItem");
            // Both origin attributes must exist, or reading Value on the null attribute throws
            // before anything is added.
            double po_x = data.Attribute("origin_x").Value.Convert_1_5_0_Decimal();
            double po_y = data.Attribute("origin_y").Value.Convert_1_5_0_Decimal();

            foreach (var e_ in ge) {	//add items
                Guid oldid = Guid.Empty;
                oldid = new Guid(e_.Attribute("ID").Value);
                Guid id = Guid.NewGuid();

                // Each pasted item gets a fresh id, so repeated pastes never clash. A duplicate id
                // in the clipboard data makes Add throw.
                idtable.Add(oldid, id);

                GlobalViewItem v = GlobalView.DeserializeViewElement(e_, id,
                                                       po_x, po_y, GlobalView.DeserializeTyp_Enum.None);
                int i = this.Children.Add(v);   //add

                this.ElementSelect_Add(v);
                selects.Add(v);
            }

            // Runs only after every pasted item is on the canvas, before group ids are remapped.
            GlobalViewEdit.CreateParentHash();

            //set linker
            foreach (GlobalViewItem copiedElement in selects.Cast<GlobalViewItem>().Where( x => x.GroupID != Guid.Empty )) {
                copiedElement.GroupID = idtable[copiedElement.GroupID];
            }

            foreach (GlobalViewItem copiedElement in selects.Cast<GlobalViewItem>().Where( x => x.GroupID != Guid.Empty )) {
                GlobalViewEdit.SetParent( copiedElement );
            }
            
            //paste links
            IEnumerable<XElement> links = data.Element( "GlobalElements" ).Elements( "GlobalViewItem_Link" );		//strict get lines
            foreach (var element in links) {	//add items
                Guid sGuid = new Guid( element.Element( "GlobalViewItem_Link_Start" ).Value );
                Guid eGuid = new Guid( element.Element( "GlobalViewItem_Link_End" ).Value );

                //find link start + end
                if (idtable.ContainsKey( sGuid ) && idtable.ContainsKey( eGuid )) {	//add link if start and end exist
                    string sPoint = element.Element( "GlobalViewItem_Link_Start_ConnectPoint" ).Value;
                    string ePoint = element.Element( "GlobalViewItem_Link_End_ConnectPoint" ).Value;
                    Linker s1 = GlobalViewEdit.FindByGUID( this, idtable[sGuid], sPoint );
                    Linker s2 = GlobalViewEdit.FindByGUID( this, idtable[eGuid], ePoint );

                    //set link points
                    int p1 = int.Parse( element.Element( "GlobalViewItem_Link_Start_ConnectPoint_Index" ).Value );
                    int p2 = int.Parse( element.Element( "GlobalViewItem_Link_End_ConnectPoint_Index" ).Value );
                    Link v = new Link( s1, s2, this, p1, p2 );	//create link
                    v.Colored(element.Element("GlobalViewItem_Link_Color").Value.Convert_1_5_0_Color());

                    //set attributes
                    v.Attributes.Add( element.Element( "GlobalViewItem_Link_Attributes" ).Value.Convert_1_1_0_List<string>() );
#if STACKING_VIEW_MODEL // the name label of another program's links
                    v.ChangeValue(PropertyEdit.NameLength, element.Element("GlobalViewItem_Link_Attributes_NameLength").Value.Convert_1_5_0_Integer());
                    v.ChangeValue(PropertyEdit.NameOffsetY, element.Element("GlobalViewItem_Link_Attributes_NameOffsetY").Value.Convert_1_5_0_Decimal());
#endif
                    this.Children.Add( v );   //add
                    GlobalViewEdit.SetParent( v );
                }
            }

            //offset
            XAttribute xAttr = data.Attribute( "origin_x" );
            // Shift the stored origin so the next paste lands beside this one. With an offset of
            // 10, origin 100 becomes 110, then 120 on the following paste.
            double new_x = po_x + GlobalViewItem.ORIGIN_RENDER_OFFSET;
            xAttr.Value = new_x.ToStringUPC_1_5_0_Decimal();

            xAttr = data.Attribute( "origin_y" );
            new_x = po_y + GlobalViewItem.ORIGIN_RENDER_OFFSET;
            xAttr.Value = new_x.ToStringUPC_1_5_0_Decimal();

            // Serialize only after all items and links exist, so coordinates are final.
            this.SerializeElement();	//serialize after paste (set correct coords)
            // The clipboard keeps the old ids but gets the shifted origin; each paste still
            // generates new ids.
            Clipboard.SetData( DataFormats.Xaml, data );	//data deserialized new guid
        }

        private void Paste_Enabled( object sender, CanExecuteRoutedEventArgs e ) {
            e.CanExecute = Clipboard.ContainsData( DataFormats.Xaml );
        }

        //group edit
        private void Group_Executed( object sender, ExecutedRoutedEventArgs e ) {
            List<GlobalViewItem> selectedElements =
                this.Selection.SelectedItems
                    .OfType<GlobalViewItem>()
                    .Where(Item => (Item.Visibility == Visibility.Visible)).ToList();

            GlobalView.GroupGlobalViewItems(selectedElements, this);
        }

        public static void GroupGlobalViewItems( List<IGroup> _groupElements, GlobalView _globalView ) {
            List <GlobalViewItem> selectedElements =
                _groupElements
                    .OfType<GlobalViewItem>()
                    .ToList();

            // This resolves to the List<GlobalViewItem> overload, not to itself.
            GlobalView.GroupGlobalViewItems(selectedElements, _globalView);
        }

        /// <summary>
        /// Puts the items into a new group item that covers them: each item takes the group's ID as
        /// its GroupID, and Ungroup takes the group away again.
        /// </summary>
        public static void GroupGlobalViewItems( List<GlobalViewItem> _groupElements, GlobalView _globalView ) {
            double left = _groupElements.Min(item => Canvas.GetLeft(item));
            double top = _groupElements.Min(item => Canvas.GetTop(item));
            GlobalViewItem group = new GlobalViewItem();
            group.TypeIDIntern = GlobalViewItem.ElementGroupType.GroupElement;
            group.IsGroup = true;
            group.Width = _groupElements.Max(item => Canvas.GetLeft(item) + item.ActualWidth) - left;
            group.Height = _groupElements.Max(item => Canvas.GetTop(item) + item.ActualHeight) - top;
            group.SetGlobalViewItemLocation(new Point(left, top));
            foreach (GlobalViewItem item in _groupElements) {
                item.GroupID = group.ID;
                item.GroupElementTyp = GlobalViewItem.ElementGroupType.Child;
            }
            // The group lies beneath everything on the view, so its white area does not cover its
            // members and their menus and linkers stay reachable.
            _globalView.Children.Insert(0, group);
        }

        private void Group_Enabled( object sender, CanExecuteRoutedEventArgs e ) {
            int selectedElements =
                this.Selection.SelectedItems
                    .OfType<GlobalViewItem>()
                    .Where(Item => (Item.Visibility == Visibility.Visible)).Count();

            // Grouping needs at least two visible items.
            e.CanExecute = selectedElements > 1;
        }

        /// <summary>
        /// An item from its XML as ItemToXml writes it (types, serial number, group, address,
        /// place, size and link points, installation device name, configuration image), with the
        /// given ID, its place moved by the given offset. A configuration image is read as a KDF
        /// file is imported; one that does not read leaves the item without KDF.
        /// </summary>
        public static GlobalViewItem DeserializeViewElement(XElement _element, Guid _id, double _offsetX, double _offsetY, DeserializeTyp_Enum _deserializeTyp) {
            GlobalViewItem item = new GlobalViewItem(_id);
            item.TypeIDExtern = (GlobalViewItem.ElementType)Enum.Parse(typeof(GlobalViewItem.ElementType), (string)_element.Attribute("TypeIDExtern"));
            item.TypeIDIntern = (GlobalViewItem.ElementGroupType)Enum.Parse(typeof(GlobalViewItem.ElementGroupType), (string)_element.Attribute("TypeIDIntern"));
            item.SerialNumber = (string)_element.Attribute("SerialNumber") ?? string.Empty;
            item.GroupID = _element.Attribute("GroupID") != null ? Guid.Parse((string)_element.Attribute("GroupID")) : Guid.Empty;
            item.IsGroup = (bool?)_element.Attribute("IsGroup") ?? false;
            item.Width = double.Parse((string)_element.Attribute("Width"), System.Globalization.CultureInfo.InvariantCulture);
            item.Height = double.Parse((string)_element.Attribute("Height"), System.Globalization.CultureInfo.InvariantCulture);
            item.SetGlobalViewItemLocation(new Point(double.Parse((string)_element.Attribute("X"), System.Globalization.CultureInfo.InvariantCulture) + _offsetX,
                double.Parse((string)_element.Attribute("Y"), System.Globalization.CultureInfo.InvariantCulture) + _offsetY));
            byte devAdr = _element.Attribute("DevAdr") != null ? byte.Parse((string)_element.Attribute("DevAdr"), System.Globalization.CultureInfo.InvariantCulture) : (byte)0;
            item.DevAdr = devAdr;
            if (_element.Attribute("DevName") != null)
                item.Tag = new SOLRETEC.SOLRETEC_Element_InstallationDevice { gbDevAdr = devAdr, ShortName = (string)_element.Attribute("DevName") };
            item.saveLinkPoints = ((string)_element.Attribute("LinkPoints") ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (_element.Attribute("KDF") != null) {
                SYLELIA.System4000.FixHeaderClass kdf = new SYLELIA.System4000.FixHeaderClass();
                if (Singletons.HeaderPatcher.GetInstance().Analyze(new SYLELIA.EndianBinaryReader(SYLELIA.EndianBitConverter.Little, new MemoryStream(Convert.FromBase64String((string)_element.Attribute("KDF")), false), false), kdf))
                    item.KDFContent = kdf;
            }
            return item;
        }

        /// <summary>
        /// Every item of the view stores its present link points and place (SerializeElement runs
        /// after a paste, once the pasted items and links stand).
        /// </summary>
        private void SerializeElement() {
            foreach (GlobalViewItem item in this.Children.OfType<GlobalViewItem>()) {
                GlobalViewItem.SaveLinkPoints(item);
                GlobalViewItem.SaveGlobalViewElementCoordinates(item);
            }
        }

        //Ungroup Event
        private void Ungroup_Executed( object sender, ExecutedRoutedEventArgs e ) {
            GlobalViewItem[] gl =
                        this.Selection.SelectedItems
                            .OfType<GlobalViewItem>()
                            .Where(Item => (Item.Visibility == Visibility.Visible) && Item.IsGroup).ToArray();
            foreach (var iControl in gl) {
                if (iControl.TypeIDIntern != GlobalViewItem.ElementGroupType.GroupElement) {
                    continue;
                }
                foreach (GlobalViewItem iControlEl in
                        this.Children
                            .OfType<GlobalViewItem>()
                            .Where(Item => (Item.Visibility == Visibility.Visible))) {
                    // Children that point at this item lose their group link before it is removed.
                    if (iControlEl.GroupID == iControl.ID) {
                        iControlEl.GroupID = Guid.Empty;
                        iControlEl.GroupElementTyp = iControlEl.GroupElementTyp == GlobalViewItem.ElementGroupType.Child ? GlobalViewItem.ElementGroupType.None : GlobalViewItem.ElementGroupType.None;
                    }
                }

                // Deselect before removing from Children, so the selection holds no detached item.
                this.ElementSelect_Remove(iControl);
                this.Children.Remove(iControl);
            }
        }
    }
}
