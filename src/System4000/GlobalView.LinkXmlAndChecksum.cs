/*
 * Helpers for saving, checking and restoring canvas content as XML. Items are serialized with
 * XmlSerializer and links are written as attribute-only elements that point to items by ID and to
 * linkers by name. A checksum is an uppercase hex MD5 digest of an element's text, and
 * VerifyingCheckSum checks a loaded document against the HashCode attribute stored in it.
 * Clipboard XAML is parsed back into an element, and GetLinker finds a link end again by the
 * item's ID and the linker's name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

using System4000.Logging;

namespace System4000 {
    public partial class GlobalView : Canvas, INotifyPropertyChanged {

        /// <summary>
        /// The serializer is built for the item's runtime type, not GlobalViewItem, so a derived
        /// item is written with the members of its own class.
        /// </summary>
        private static string SerializeItem(GlobalViewItem item) {
            XmlSerializer serializer = new XmlSerializer(item.GetType());
            using (StringWriter writer = new StringWriter()) {
                serializer.Serialize(writer, item);
                writer.Close();
                return writer.ToString();
            }
        }

        /// <summary>
        /// A link without X or Y is written at 0, and an end with no item is written as Guid.Empty,
        /// so every Link element has all its attributes.
        /// </summary>
        private static XElement BuildLinksXml(IEnumerable<Link> links) {
            // Each link is kept with its place on the canvas and as its two ends: the item, the
            // name of the linker in the item's template (GetLinker finds it again) and the margin
            // at each end.
            XElement xLinks = new XElement(XNamespace.None.GetName("Links"), links.Select(x => new XElement(XNamespace.None.GetName("Link"), new XAttribute(XNamespace.None.GetName("X"), x.X != null ? x.X.Value : 0), new XAttribute(XNamespace.None.GetName("Y"), x.Y != null ? x.Y.Value : 0),
                new XAttribute(XNamespace.None.GetName("ID"), x.ID),
                new XAttribute(XNamespace.None.GetName("Begin"), x.Begin.Item != null ? x.Begin.Item.ID : Guid.Empty),
                new XAttribute(XNamespace.None.GetName("BeginLinker"), x.Begin.Name),
                new XAttribute(XNamespace.None.GetName("BeginMargin"), x.Begin_Margin),
                new XAttribute(XNamespace.None.GetName("End"), x.End.Item != null ? x.End.Item.ID : Guid.Empty),
                new XAttribute(XNamespace.None.GetName("EndLinker"), x.End.Name),
                new XAttribute(XNamespace.None.GetName("EndMargin"), x.End_Margin))));
            return xLinks;
        }

        /// <summary>
        /// The element's text is hashed as UTF-16 bytes. BitConverter gives pairs such as "0A-FF",
        /// which become "0AFF", so the 16-byte MD5 digest becomes a 32-character uppercase string.
        /// </summary>
        private static string ComputeChecksum(XElement _XElement) {
            MD5CryptoServiceProvider hashAlgorithm = new MD5CryptoServiceProvider();
            byte[] ArrBytes = hashAlgorithm.ComputeHash(UnicodeEncoding.Unicode.GetBytes(_XElement.ToString()));
            return BitConverter.ToString(ArrBytes).Replace("-", String.Empty).ToUpper(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The result is NO_CHECKSUM when no GlobalViewItem has a HashCode attribute. Otherwise it
        /// is OK_CHECKSUM or FALSE_CHECKSUM, based only on the first stored value.
        /// </summary>
        public static VerifyingCheckSum_Enum VerifyingCheckSum(XDocument _XDocument) {
            List<XAttribute> SavedHashAttrNodeLst = _XDocument.Descendants(XNamespace.None.GetName("GlobalViewItem")).Where(x => x.Attribute(XNamespace.None.GetName("HashCode")) != null).Select(x => x.Attribute(XNamespace.None.GetName("HashCode"))).ToList();
            if (SavedHashAttrNodeLst.Any()) {
                string strSavedHash = SavedHashAttrNodeLst.First().Value;
                Log.getInstance().UpdateLog("hashCode alt berechnet: " + strSavedHash, Log.getInstance().allLogItems);
                // Every HashCode attribute is removed from the caller's document before hashing,
                // because the hash was taken without it; the document stays without them
                // afterwards.
                SavedHashAttrNodeLst.Remove();
                MD5CryptoServiceProvider hashAlgorithm = new MD5CryptoServiceProvider();
                byte[] ArrBytes = hashAlgorithm.ComputeHash(UnicodeEncoding.Unicode.GetBytes(_XDocument.ToString()));
                string _strHashNeu = BitConverter.ToString(ArrBytes).Replace("-", String.Empty).ToUpper(System.Globalization.CultureInfo.InvariantCulture);
                Log.getInstance().UpdateLog("gesparter hashCode: " + _strHashNeu, Log.getInstance().allLogItems);
                if (_strHashNeu.Equals(strSavedHash.ToUpper(System.Globalization.CultureInfo.InvariantCulture))) return VerifyingCheckSum_Enum.OK_CHECKSUM;
                else {
                    // When the UTF-16 hash does not match, the same text is hashed again as UTF-8,
                    // so a checksum made from UTF-8 bytes still verifies.
                    byte[] ArrBytesAlt = hashAlgorithm.ComputeHash(Encoding.UTF8.GetBytes(_XDocument.ToString()));
                    string s = BitConverter.ToString(ArrBytesAlt).Replace("-", String.Empty).ToUpper(System.Globalization.CultureInfo.InvariantCulture);
                    Log.getInstance().UpdateLog("gesparter hashCode neu: " + s, Log.getInstance().allLogItems);
                    return s.Equals(strSavedHash.ToUpper(System.Globalization.CultureInfo.InvariantCulture)) ? VerifyingCheckSum_Enum.OK_CHECKSUM : VerifyingCheckSum_Enum.FALSE_CHECKSUM;
                }
            } else {
                Log.getInstance().UpdateLog("Kein hashCode gesparter", Log.getInstance().allLogItems);
                return VerifyingCheckSum_Enum.NO_CHECKSUM;
            }
        }

        /// <summary>
        /// Gives the element held by Singletons.ElementHolder116 when the clipboard has no XAML,
        /// when the XAML is blank, or when it fails to parse; a parse error is also shown in a
        /// message box.
        /// </summary>
        private static XElement ReadClipboardXaml() {
            if (Clipboard.ContainsData(DataFormats.Xaml)) {
                string str = Clipboard.GetData(DataFormats.Xaml) as string;
                if (String.IsNullOrWhiteSpace(str)) { return Singletons.ElementHolder116.Element; } else {
                    try {
                        return XElement.Parse(str);
                    } catch (Exception ex) {
                        MessageBox.Show(ex.Message, ex.Source, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }
            return Singletons.ElementHolder116.Element;
        }

        /// <summary>
        /// The linker of the given name: it stands in the template of the item's part of the same
        /// name. The item's template is applied first, so an item just added (pasted or loaded)
        /// has its linkers.
        /// </summary>
        public Linker GetLinker(Guid _itemID, string _linkerName, GlobalViewItem _item) {
            _item.ApplyTemplate();
            Control control = _item.Template.FindName(_linkerName, _item) as Control;
            control.ApplyTemplate();
            return control.Template.FindName(_linkerName, control) as Linker;
        }
        /// <summary>
        /// Looks up the item among this canvas's children by ID, so the item must already be added.
        /// The search then goes down two templates: the item's template holds a Control named
        /// _linkerName, and that control's template holds the Linker.
        /// </summary>
        public Linker GetLinker(Guid _itemID, string _linkerName) {
            GlobalViewItem item = (from itm in this.Children.OfType<GlobalViewItem>() where itm.ID.Equals(_itemID) select itm).FirstOrDefault();
            item.ApplyTemplate();
            Control control = item.Template.FindName(_linkerName, item) as Control;
            control.ApplyTemplate();
            return control.Template.FindName(_linkerName, control) as Linker;
        }
    }
}
