using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System4000
{
    public partial class GlobalView
    {
        /// <summary>
        /// One item of a project file (and of the clipboard): its ID, types, serial number, group,
        /// device address, the place and size and the link points saved on it (TryExportView
        /// stores them first), the name of its installation device and its configuration image
        /// (the KDF as it is written to the device).
        /// </summary>
        private static XElement ItemToXml(GlobalViewItem _item)
        {
            return new XElement("GlobalViewItem",
                new XAttribute("ID", _item.ID),
                new XAttribute("TypeIDExtern", _item.TypeIDExtern),
                new XAttribute("TypeIDIntern", _item.TypeIDIntern),
                new XAttribute("SerialNumber", _item.SerialNumber ?? string.Empty),
                new XAttribute("GroupID", _item.GroupID),
                new XAttribute("IsGroup", _item.IsGroup),
                new XAttribute("DevAdr", _item.DevAdr),
                new XAttribute("X", _item.saveCoordinatePoints[0].X.ToString(CultureInfo.InvariantCulture)),
                new XAttribute("Y", _item.saveCoordinatePoints[0].Y.ToString(CultureInfo.InvariantCulture)),
                new XAttribute("Width", _item.saveCoordinatePoints[1].X.ToString(CultureInfo.InvariantCulture)),
                new XAttribute("Height", _item.saveCoordinatePoints[1].Y.ToString(CultureInfo.InvariantCulture)),
                new XAttribute("LinkPoints", string.Join(";", _item.saveLinkPoints)),
                // DevName reads the name of the item's installation device; without one it shows
                // the address.
                _item.Tag is SOLRETEC.SOLRETEC_Element_InstallationDevice device ? new XAttribute("DevName", device.GetShortName() ?? string.Empty) : null,
                _item.KDFContent != null ? new XAttribute("KDF", Convert.ToBase64String(Singletons.Settings2.GetInstance().Serialize(_item.KDFContent, SYLELIA.EndianBitConverter.Little))) : null);
        }

        /// <summary>
        /// Reads a project file as TryExportView writes it (SaveCanvas with GlobalViewItems, Links
        /// and Info) and puts its items and links on the view in place of the present ones; a file
        /// whose checksum fails is not loaded.
        /// </summary>
        private static bool LoadFromFile(GlobalView _globalView, string _fileName)
        {
            XDocument document = XDocument.Load(_fileName);
            // A file changed after it was saved fails its checksum and is not loaded.
            if (VerifyingCheckSum(new XDocument(document)) == VerifyingCheckSum_Enum.FALSE_CHECKSUM)
            {
                MessageBox.Show(Properties.Language.Checksummenfehler, Properties.Language.Fehler_beim_öffnen_der_System4000_Projektdatei, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            XElement saveCanvas = document.Root;
            XElement items = saveCanvas?.Element("GlobalViewItems");
            if (items == null)
                return false;

            _globalView.m_LoadingProject = true;
            try
            {
                GlobalViewHelpClass.ClearQuavidexObjects(_globalView.Children);
                foreach (XElement x in items.Elements("GlobalViewItem"))
                {
                    GlobalViewItem item = DeserializeViewElement(x, Guid.Parse(x.Attribute("ID").Value), 0, 0, DeserializeTyp_Enum.OPEN);
                    _globalView.Children.Add(item);
                }

                // The links need the linkers in the items' templates, so the items are laid out
                // first.
                _globalView.UpdateLayout();
                XElement links = saveCanvas.Element("Links");
                if (links != null)
                {
                    foreach (XElement x in links.Elements("Link"))
                    {
                        Linker begin = _globalView.GetLinker(Guid.Parse(x.Attribute("Begin").Value), x.Attribute("BeginLinker").Value);
                        Linker end = _globalView.GetLinker(Guid.Parse(x.Attribute("End").Value), x.Attribute("EndLinker").Value);
                        Link link = new Link(begin, end, _globalView, int.Parse(x.Attribute("BeginMargin").Value), int.Parse(x.Attribute("EndMargin").Value));
                        link.ID = Guid.Parse(x.Attribute("ID").Value);
                        _globalView.Children.Add(link);
                    }
                }
            }
            finally
            {
                _globalView.m_LoadingProject = false;
            }
            return true;
        }
    }
}
