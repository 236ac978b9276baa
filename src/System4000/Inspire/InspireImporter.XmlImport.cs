using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Singletons;

namespace System4000.Inspire;

/// <summary>
/// The XML import: panels, areas, zones and points from the configuration document, then the
/// loops and devices of each panel, which give the points their loop, address, channel and type.
/// </summary>
public partial class InspireImport
{
    /// <summary>
    /// Reads the configuration document of the scope's panel. Unknown device types and legacy or
    /// missing panels end in _infoErrorList.
    /// </summary>
    public ControlScope XMLImport(string _filename, ControlScope _controlScope, List<ErrorInfo> _infoErrorList)
    {
        XDocument doc = XDocument.Load(_filename);
        _controlScope = ImportZentrale2(doc, _controlScope, _infoErrorList);
        _controlScope = ImportZentrale(doc, _controlScope, true);
        _controlScope = ImportAreas(doc, _controlScope, _infoErrorList);
        return _controlScope;
    }

    /// <summary>
    /// Sequenced devices (panels with a loop protocol): each panel of the area found by uid takes
    /// the panel number from the label, and its loops (the elements carrying a protocol) their
    /// devices.
    /// </summary>
    private void ImportPrimaryElements(IEnumerable<XElement> primaryElements, ManagedArea ma, List<ErrorInfo> _infoErrorList)
    {
        foreach (var element in primaryElements)
        {
            var panel = FindPanel(element, element.Element(xmlnsAlarmSystemConfig + ResourceStrings.Get(223211)), ma);
            if (panel == null)
                continue;
            foreach (var loopElement in element.Descendants().Where(e => e.Element(ResourceStrings.Get(223755)) != null).ToList())
            {
                var loop = CreateLoop(loopElement, panel);
                ImportDeviceElements(loopElement.Elements().Where(e => e.Element(xmlnsAlarmSystemConfig + ResourceStrings.Get(223211)) != null), ma, loop, _infoErrorList);
            }
        }
    }

    /// <summary>
    /// Hosts (legacy panels): their loops carry uid and id without namespace and take the default
    /// protocol.
    /// </summary>
    private void ImportSecondaryElements(IEnumerable<XElement> secondaryElements, ManagedArea ma, List<ErrorInfo> _infoErrorList)
    {
        foreach (var element in secondaryElements)
        {
            var panel = FindPanel(element, element.Element(ResourceStrings.Get(223211)), ma);
            if (panel == null)
                continue;
            foreach (var loopElement in element.Elements().Where(e => e.Element(ResourceStrings.Get(223211)) != null && e.Element(ResourceStrings.Get(223206)) != null).ToList())
            {
                var loop = CreateLoopWithDefaultProtocol(loopElement, panel);
                ImportDeviceElements(loopElement.Elements().Where(e => e.Element(ResourceStrings.Get(223211)) != null), ma, loop, _infoErrorList);
            }
        }
    }

    /// <summary>
    /// The area's panel with the element's uid; its id becomes the panel number of the label.
    /// </summary>
    private Panel FindPanel(XElement element, XElement uidElement, ManagedArea ma)
    {
        if (uidElement == null)
            return null;
        var panel = ma.ListeDerZentralen.FirstOrDefault(p => p.uid == uidElement.Value);
        var label = element.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223206)).FirstOrDefault();
        if (panel != null && label != null)
            panel.id = label.Value.Substring(IntConstants.Get(182252), label.Value.IndexOf((char)IntConstants.Get(182256)));
        return panel;
    }

    /// <summary>
    /// Like ApplyZoneData for a managed area: the item with the area's uid gives id and label.
    /// </summary>
    private bool ApplyManagedAreaData(IEnumerable<XElement> items, ManagedArea managedArea)
    {
        foreach (var item in items)
        {
            if (item.Element(xmlnsAlarmSystemConfig + ResourceStrings.Get(223211)).Value == managedArea.uid)
            {
                managedArea.id = item.Element(xmlnsAlarmSystemConfig + ResourceStrings.Get(223206)).Value;
                managedArea.Label = item.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(223502)).FirstOrDefault().Value;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// A loop device: its id is its address on the loop, its element name its type code. The
    /// zone points with its uid take loop, address and type; its child devices and modules follow
    /// on the same address.
    /// </summary>
    private void ImportDevice(XElement element, ManagedArea managedArea, Loop loop, List<ErrorInfo> _infoErrors)
    {
        var device = new Device();
        device.uid = ElementValue(element, 223211);
        device.address = ElementValue(element, 223206);
        ApplyDevice(element, managedArea, loop, device.uid, device.address, null, device.uid, _infoErrors);
        ImportChildDevices(element, managedArea, loop, device, device.address);
        ImportChildModules(element, managedArea, loop, device, device.address);
    }

    /// <summary>
    /// A device or module inside another device: it sits on the parent's address (reference), its
    /// id is the channel.
    /// </summary>
    private void ImportChildDevice(XElement element, ManagedArea managedArea, Loop loop, Device device, string reference)
    {
        ApplyDevice(element, managedArea, loop, ElementValue(element, 223211), reference, ElementValue(element, 223206), device.uid, null);
    }

    private void ApplyDevice(XElement element, ManagedArea managedArea, Loop loop, string uid, string address, string channel, string deviceUid, List<ErrorInfo> _infoErrors)
    {
        string typeCode = element.Name.LocalName;
        string type;
        if (!_mapType.TryGetValue(typeCode, out type) && _infoErrors != null)
            _infoErrors.Add(new ErrorInfo(loop.panel.id, ErrorInfoTypeEnum.TYPE_CODE));
        foreach (var zone in managedArea.ZoneList)
        {
            foreach (var point in zone.PointList.Where(p => p.uid == uid))
            {
                point.loop = loop;
                point.address = address;
                if (channel != null)
                    point.channel = channel;
                point.device_uid = deviceUid;
                point.type_code = typeCode;
                point.type = type;
                point.number_in_zone = (zone.PointList.IndexOf(point) + 1).ToString();
            }
        }
    }

    /// <summary>
    /// The value of the element's child with the given name, in the config namespace or without
    /// one; null when it has neither.
    /// </summary>
    private string ElementValue(XElement element, int name)
    {
        var child = element.Element(xmlnsAlarmSystemConfig + ResourceStrings.Get(name)) ?? element.Element(ResourceStrings.Get(name));
        return child?.Value;
    }
}
