/*
 * Builds a ControlScope from an alarm-system XML document and an OLE DB database file.
 * ImportZentrale2 finds the panel whose label prefix equals the scope's panelNr and creates its
 * buildings and managed areas. ImportZentrale then attaches panels, zones and points to managed
 * areas matched by uid, and ImportAreas passes primary and secondary elements to the per-area
 * importers. NF3XImport reads holidays, mapping and device lists from the database.
 * ImportZentrale, ImportAreas and NF3XImport only walk buildings and managed areas already in the
 * scope, so the managed areas must be created first. The same ControlScope instance is passed in
 * and returned at each step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using Singletons;

namespace System4000.Inspire;

public partial class InspireImport
{
    /// <summary>
    /// Lookup table filled once in the constructor. Each key maps to a group value, and several
    /// keys share one value. Some group values are also keys that map to themselves, so looking up
    /// a group value returns it unchanged.
    /// </summary>
    private Dictionary<string, string> _mapType;

    /// <summary>
    /// The namespace fields are built from resource strings through XNamespace's implicit string
    /// conversion. Combined with a local name through +, they form the XName that Descendants and
    /// Element match, so the namespace URI of an element must equal the URI in the resource string
    /// exactly.
    /// </summary>
    private XNamespace xmlnsAlarmSystem = ResourceStrings.Get(226903);

    private XNamespace xmlnsAlarmSystemConfig = ResourceStrings.Get(226980);

    private XNamespace xmlnsNF3Config = ResourceStrings.Get(227071);

    /// <summary>
    /// XNamespace.Get gives the same result as the implicit conversion used by the other fields.
    /// </summary>
    private XNamespace xmlnsAlarmSystemDevConfig = XNamespace.Get(ResourceStrings.Get(227166));

    public InspireImport()
    {
        // Dictionary.Add throws ArgumentException on a duplicate key, so if any two key strings
        // resolve to the same text, constructing the importer fails.
        _mapType = new Dictionary<string, string>();
        _mapType.Add(ResourceStrings.Get(223815), ResourceStrings.Get(222907));
        _mapType.Add(ResourceStrings.Get(223852), ResourceStrings.Get(222907));
        _mapType.Add(ResourceStrings.Get(223889), ResourceStrings.Get(222907));
        _mapType.Add(ResourceStrings.Get(223926), ResourceStrings.Get(222907));
        _mapType.Add(ResourceStrings.Get(223943), ResourceStrings.Get(222907));
        _mapType.Add(ResourceStrings.Get(223958), ResourceStrings.Get(222907));
        _mapType.Add(ResourceStrings.Get(223975), ResourceStrings.Get(222907));
        _mapType.Add(ResourceStrings.Get(223990), ResourceStrings.Get(222907));
        _mapType.Add(ResourceStrings.Get(224007), ResourceStrings.Get(222907));
        _mapType.Add(ResourceStrings.Get(224022), ResourceStrings.Get(222907));
        _mapType.Add(ResourceStrings.Get(224037), ResourceStrings.Get(222907));
        _mapType.Add(ResourceStrings.Get(224054), ResourceStrings.Get(222907));
        // From here on, each group starts with an entry that maps its group value to itself,
        // followed by the keys that fold into that group.
        _mapType.Add(ResourceStrings.Get(225345), ResourceStrings.Get(225345));
        _mapType.Add(ResourceStrings.Get(225354), ResourceStrings.Get(225345));
        _mapType.Add(ResourceStrings.Get(225375), ResourceStrings.Get(225345));
        _mapType.Add(ResourceStrings.Get(225463), ResourceStrings.Get(225345));
        _mapType.Add(ResourceStrings.Get(225392), ResourceStrings.Get(225345));
        _mapType.Add(ResourceStrings.Get(225419), ResourceStrings.Get(225345));
        _mapType.Add(ResourceStrings.Get(225440), ResourceStrings.Get(225345));
        _mapType.Add(ResourceStrings.Get(225602), ResourceStrings.Get(225602));
        _mapType.Add(ResourceStrings.Get(225480), ResourceStrings.Get(225602));
        _mapType.Add(ResourceStrings.Get(225611), ResourceStrings.Get(225602));
        _mapType.Add(ResourceStrings.Get(225585), ResourceStrings.Get(225585));
        _mapType.Add(ResourceStrings.Get(225501), ResourceStrings.Get(225585));
        _mapType.Add(ResourceStrings.Get(225528), ResourceStrings.Get(225585));
        _mapType.Add(ResourceStrings.Get(225780), ResourceStrings.Get(225780));
        _mapType.Add(ResourceStrings.Get(225632), ResourceStrings.Get(225780));
        _mapType.Add(ResourceStrings.Get(225771), ResourceStrings.Get(225771));
        _mapType.Add(ResourceStrings.Get(225653), ResourceStrings.Get(225771));
        _mapType.Add(ResourceStrings.Get(225819), ResourceStrings.Get(225819));
        _mapType.Add(ResourceStrings.Get(225674), ResourceStrings.Get(225674));
        _mapType.Add(ResourceStrings.Get(225733), ResourceStrings.Get(225733));
        _mapType.Add(ResourceStrings.Get(227241), ResourceStrings.Get(225733));
        _mapType.Add(ResourceStrings.Get(225691), ResourceStrings.Get(225691));
        _mapType.Add(ResourceStrings.Get(225712), ResourceStrings.Get(225712));
        _mapType.Add(ResourceStrings.Get(225132), ResourceStrings.Get(225132));
        _mapType.Add(ResourceStrings.Get(225147), ResourceStrings.Get(225132));
        _mapType.Add(ResourceStrings.Get(225168), ResourceStrings.Get(225132));
        _mapType.Add(ResourceStrings.Get(225250), ResourceStrings.Get(225132));
        _mapType.Add(ResourceStrings.Get(225271), ResourceStrings.Get(225132));
        _mapType.Add(ResourceStrings.Get(225292), ResourceStrings.Get(225132));
        _mapType.Add(ResourceStrings.Get(225229), ResourceStrings.Get(225132));
        _mapType.Add(ResourceStrings.Get(225206), ResourceStrings.Get(225132));
        _mapType.Add(ResourceStrings.Get(225183), ResourceStrings.Get(225132));
        _mapType.Add(ResourceStrings.Get(225039), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(225069), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(225090), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(225054), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(225111), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(225026), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(226013), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(225830), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(225996), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(225851), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(225872), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(225893), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(225964), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(225914), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(225939), ResourceStrings.Get(225039));
        _mapType.Add(ResourceStrings.Get(225545), ResourceStrings.Get(225545));
        _mapType.Add(ResourceStrings.Get(225562), ResourceStrings.Get(225545));
        _mapType.Add(ResourceStrings.Get(226101), ResourceStrings.Get(226101));
        _mapType.Add(ResourceStrings.Get(226075), ResourceStrings.Get(226101));
        _mapType.Add(ResourceStrings.Get(226092), ResourceStrings.Get(226092));
        _mapType.Add(ResourceStrings.Get(226058), ResourceStrings.Get(226058));
        _mapType.Add(ResourceStrings.Get(226049), ResourceStrings.Get(226058));
        _mapType.Add(ResourceStrings.Get(226030), ResourceStrings.Get(226030));
        _mapType.Add(ResourceStrings.Get(225754), ResourceStrings.Get(225754));
        _mapType.Add(ResourceStrings.Get(225789), ResourceStrings.Get(225754));
        _mapType.Add(ResourceStrings.Get(226120), ResourceStrings.Get(226120));
        _mapType.Add(ResourceStrings.Get(226139), ResourceStrings.Get(226139));
        _mapType.Add(ResourceStrings.Get(224421), ResourceStrings.Get(224421));
        _mapType.Add(ResourceStrings.Get(224387), ResourceStrings.Get(224421));
        _mapType.Add(ResourceStrings.Get(224402), ResourceStrings.Get(224421));
        _mapType.Add(ResourceStrings.Get(224438), ResourceStrings.Get(224421));
        _mapType.Add(ResourceStrings.Get(224463), ResourceStrings.Get(224421));
        _mapType.Add(ResourceStrings.Get(224834), ResourceStrings.Get(224421));
        _mapType.Add(ResourceStrings.Get(224486), ResourceStrings.Get(224421));
        _mapType.Add(ResourceStrings.Get(224503), ResourceStrings.Get(224421));
        _mapType.Add(ResourceStrings.Get(224261), ResourceStrings.Get(224261));
        _mapType.Add(ResourceStrings.Get(224282), ResourceStrings.Get(224261));
        _mapType.Add(ResourceStrings.Get(224301), ResourceStrings.Get(224261));
        _mapType.Add(ResourceStrings.Get(224345), ResourceStrings.Get(224261));
        _mapType.Add(ResourceStrings.Get(224326), ResourceStrings.Get(224261));
        _mapType.Add(ResourceStrings.Get(224117), ResourceStrings.Get(224117));
        _mapType.Add(ResourceStrings.Get(224071), ResourceStrings.Get(224117));
        _mapType.Add(ResourceStrings.Get(224140), ResourceStrings.Get(224117));
        _mapType.Add(ResourceStrings.Get(224092), ResourceStrings.Get(224117));
        _mapType.Add(ResourceStrings.Get(224165), ResourceStrings.Get(224117));
        _mapType.Add(ResourceStrings.Get(224368), ResourceStrings.Get(224368));
        _mapType.Add(ResourceStrings.Get(224238), ResourceStrings.Get(224238));
        _mapType.Add(ResourceStrings.Get(224213), ResourceStrings.Get(224238));
        _mapType.Add(ResourceStrings.Get(224188), ResourceStrings.Get(224238));
        _mapType.Add(ResourceStrings.Get(224847), ResourceStrings.Get(224847));
        _mapType.Add(ResourceStrings.Get(224866), ResourceStrings.Get(224847));
        _mapType.Add(ResourceStrings.Get(224889), ResourceStrings.Get(224889));
        _mapType.Add(ResourceStrings.Get(224912), ResourceStrings.Get(224889));
        _mapType.Add(ResourceStrings.Get(224534), ResourceStrings.Get(224534));
        _mapType.Add(ResourceStrings.Get(224553), ResourceStrings.Get(224534));
        _mapType.Add(ResourceStrings.Get(224572), ResourceStrings.Get(224534));
        _mapType.Add(ResourceStrings.Get(224595), ResourceStrings.Get(224534));
        _mapType.Add(ResourceStrings.Get(224616), ResourceStrings.Get(224534));
        _mapType.Add(ResourceStrings.Get(224637), ResourceStrings.Get(224534));
        _mapType.Add(ResourceStrings.Get(224679), ResourceStrings.Get(224679));
        _mapType.Add(ResourceStrings.Get(224662), ResourceStrings.Get(224679));
        _mapType.Add(ResourceStrings.Get(224698), ResourceStrings.Get(224679));
        _mapType.Add(ResourceStrings.Get(224794), ResourceStrings.Get(224794));
        _mapType.Add(ResourceStrings.Get(224813), ResourceStrings.Get(224794));
        _mapType.Add(ResourceStrings.Get(224719), ResourceStrings.Get(224719));
        _mapType.Add(ResourceStrings.Get(224746), ResourceStrings.Get(224719));
        _mapType.Add(ResourceStrings.Get(224771), ResourceStrings.Get(224719));
        _mapType.Add(ResourceStrings.Get(224943), ResourceStrings.Get(224943));
        _mapType.Add(ResourceStrings.Get(224958), ResourceStrings.Get(224943));
        _mapType.Add(ResourceStrings.Get(224983), ResourceStrings.Get(224983));
        _mapType.Add(ResourceStrings.Get(225000), ResourceStrings.Get(224983));
        _mapType.Add(ResourceStrings.Get(225019), ResourceStrings.Get(225019));
    }

    /// <summary>
    /// Imports from the database file into the given scope and returns that same scope. Holidays
    /// and mapping are only imported when onlyDevices equals the configured flag. The device list
    /// step always runs, once for each managed area in every building already in the scope. Errors
    /// found along the way are added to _infoErrorList rather than thrown.
    /// </summary>
    public ControlScope NF3XImport(string _filename, ControlScope _controlScope, List<ErrorInfo> _infoErrorList,
        bool onlyDevices = false)
    {
        // DbUtility builds the Jet connection string around the file name. The using declaration
        // disposes the connection when the method returns or throws, including when a device list
        // import fails.
        using var conn = DbUtility.eConnection(_filename);
        // Opening happens before any change to the scope, so a file that cannot be opened throws
        // and leaves the scope untouched.
        conn.Open();
        // The parameter is compared with a flag read from IntConstants, not tested directly, so
        // which value of onlyDevices skips holidays and mapping depends on that constant.
        if (onlyDevices == (IntConstants.Get(182080) != 0))
        {
            // Holidays are imported before mapping, and each step may return a different scope
            // instance, so the loop below uses whatever the last step returned.
            _controlScope = ImportHolidays(conn, _controlScope, _infoErrorList);
            _controlScope = ImportMapping(conn, _controlScope);
        }
        // If the scope has no buildings, or no building has managed areas, no device list is
        // imported at all.
        foreach (var building in _controlScope.buildings)
        {
            foreach (var ma in building.managedAreas)
            {
                ImportDeviceList(conn, ma, _infoErrorList);
            }
        }

        return _controlScope;
    }

    /// <summary>
    /// Reads the IEEE 754 bit pattern of the double as a bit set. Each set bit yields a number
    /// string. With start s and step d from IntConstants, bit k yields s + k·d. BitArray walks the
    /// bytes in order, lowest bit first.
    /// </summary>
    private List<string> getPossibleValues(double value)
    {
        // On a little-endian machine, 1.0 becomes the bytes 00 00 00 00 00 00 F0 3F. Bits 52 to 61
        // are set, giving ten entries from s + 52d to s + 61d. A value of 0.0 has no set bits and
        // returns an empty list.
        var byteValues = BitConverter.GetBytes(value);
        Debug.WriteLine(ResourceStrings.Get(223104), byteValues.Length);
        var bitArray = new BitArray(byteValues);
        Debug.WriteLine(ResourceStrings.Get(223139));
        var entries = new List<string>();
        var offset = IntConstants.Get(182148);

        // Every bit advances the offset, including clear ones, so an entry's value depends only on
        // its bit position.
        foreach (var bit in bitArray)
        {
            if ((bool)bit)
            {
                Debug.WriteLine(ResourceStrings.Get(223164), bit, offset);
                entries.Add(offset.ToString());
            }

            offset += IntConstants.Get(182152);
        }

        return entries;
    }

    /// <summary>
    /// Selects the panel that matches the scope's panelNr and builds its buildings and managed
    /// areas. It then checks host elements for the same panel number and records ErrorInfo entries.
    /// </summary>
    private ControlScope ImportZentrale2(XDocument doc, ControlScope _controlScope, List<ErrorInfo> _infoErrorList)
    {
        var sequencedDevices = doc.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223218));
        foreach (var device in sequencedDevices)
        {
            // A device with no label element makes FirstOrDefault return null, and reading Value
            // then throws NullReferenceException.
            var label = device.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223206)).FirstOrDefault().Value;
            // The panel number is the label's substring starting at a configured index, with a
            // length equal to the position of a configured separator character. If the separator
            // is missing, IndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
            var panelNr = label.Substring(IntConstants.Get(182252), label.IndexOf((char)IntConstants.Get(182256)));
            if (panelNr == _controlScope.panelNr)
            {
                _controlScope.isLegacyPanel = IntConstants.Get(182260) != 0;
                var areas = device.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223239));
                // Building elements are searched within all matched area elements of this device,
                // so buildings from several area containers end up in one list.
                var buildingElements = areas.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(223301));
                foreach (var buildingElement in buildingElements)
                {
                    var buildingUid = buildingElement.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(223211)).FirstOrDefault().Value;
                    // A building is added even when it has no managed areas.
                    var building = new Building(buildingUid);
                    var managedAreaElements = buildingElement.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(223318));
                    foreach (var managedAreaElement in managedAreaElements)
                    {
                        var managedAreaUid = managedAreaElement.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(223211)).FirstOrDefault().Value;
                        var managedArea = new ManagedArea(managedAreaUid);
                        // The managed area gets its id and Label from the area element with the
                        // same uid elsewhere in the document. If no element matches, both stay as
                        // the constructor left them.
                        managedArea = InitializeFromInspireLinkApi(doc, managedArea);
                        building.managedAreas.Add(managedArea);
                        Debug.WriteLine(ResourceStrings.Get(223343), managedArea.id, managedArea.uid, managedArea.Label);
                    }
                    _controlScope.buildings.Add(building);
                }

                // Only the first device whose panel number matches is processed, so later devices
                // with the same number are ignored.
                break;
            }
        }

        // Host labels are parsed the same way as device labels, with their own start index and
        // separator constants.
        var hosts = doc.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223477));
        foreach (var host in hosts)
        {
            var hostLabel = host.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223206)).FirstOrDefault().Value;
            var hostPanelNr = hostLabel.Substring(IntConstants.Get(182264), hostLabel.IndexOf((char)IntConstants.Get(182268)));
            if (hostPanelNr == _controlScope.panelNr)
            {
                _controlScope.isLegacyPanel = IntConstants.Get(182272) != 0;
                // A matching host updates isLegacyPanel and records one ErrorInfo tagged with the
                // host's panel number. Only the first match counts.
                _infoErrorList.Add(new ErrorInfo(hostPanelNr, (ErrorInfoTypeEnum)IntConstants.Get(182276)));
                break;
            }
        }

        // If any building was added, the outcome is fixed by one constant. Otherwise it depends on
        // whether isLegacyPanel equals another constant. Either way, a hit records an ErrorInfo
        // for the scope's panelNr.
        if (_controlScope.buildings.Any()
                ? IntConstants.Get(182284) != 0
                : _controlScope.isLegacyPanel == (IntConstants.Get(182280) != 0))
        {
            _infoErrorList.Add(new ErrorInfo(_controlScope.panelNr, (ErrorInfoTypeEnum)IntConstants.Get(182288)));
        }

        return _controlScope;
    }

    /// <summary>
    /// Finds the area element whose direct uid child equals ma.uid and copies its id and label into
    /// ma. The same instance is returned, so the caller's reassignment changes nothing.
    /// </summary>
    private ManagedArea InitializeFromInspireLinkApi(XDocument doc, ManagedArea ma)
    {
        var list7 = doc.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223197));
        foreach (var area in list7)
        {
            // Element looks only at direct children. An area element without a uid child returns
            // null here, and reading Value throws.
            if (ma.uid == area.Element(xmlnsAlarmSystemConfig + ResourceStrings.Get(223211)).Value)
            {
                ma.id = area.Element(xmlnsAlarmSystemConfig + ResourceStrings.Get(223206)).Value;
                ma.Label = area.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(223502)).FirstOrDefault().Value;
                break;
            }
        }
        return ma;
    }

    /// <summary>
    /// The two element queries are built once but run lazily. Each managed area walks the document
    /// again, and each importer receives every primary and secondary element in the document, not
    /// only those for its own area.
    /// </summary>
    private ControlScope ImportAreas(XDocument doc, ControlScope _controlScope, List<ErrorInfo> _infoErrorList)
    {
        var list = doc.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223513));
        var primaryElements = list.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223218));
        var secondaryElements = list.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223477));
        foreach (var building in _controlScope.buildings)
        {
            foreach (var ma in building.managedAreas)
            {
                ImportPrimaryElements(primaryElements, ma, _infoErrorList);
                ImportSecondaryElements(secondaryElements, ma, _infoErrorList);
            }
        }

        return _controlScope;
    }

    /// <summary>
    /// For each span element, finds every managed area in any building whose uid equals the span's
    /// uid. Each match gets panels (when allowed), zones and points. Spans with no matching managed
    /// area are skipped.
    /// </summary>
    private ControlScope ImportZentrale(XDocument doc, ControlScope _controlScope, bool addPanels = false)
    {
        var list = doc.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223554));
        var spans = list.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(223318));
        foreach (var span in spans)
        {
            var uid = span.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(223211)).FirstOrDefault().Value;
            foreach (var building in _controlScope.buildings)
            {
                // FindAll returns all managed areas with the uid, so duplicate uids each receive
                // their own new Panel, Zone and Point objects.
                foreach (var ma in building.managedAreas.FindAll(m => m.uid == uid))
                {
                    Debug.WriteLine(ResourceStrings.Get(223589));
                    // Panels are created only when addPanels equals the configured flag. Zones are
                    // added in either case.
                    if (addPanels == (IntConstants.Get(182320) != 0))
                    {
                        var panelElements = span.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(223648));
                        foreach (var panelElement in panelElements)
                        {
                            var panelUid = panelElement.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(223211)).FirstOrDefault().Value;
                            var panel = new Panel();
                            panel.uid = panelUid;
                            ma.ListeDerZentralen.Add(panel);
                        }
                    }

                    var zoneElements = span.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(71482));
                    foreach (var zoneElement in zoneElements)
                    {
                        var zoneUid = zoneElement.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(223211)).FirstOrDefault().Value;
                        var mappedZone = new Zone();
                        mappedZone.uid = zoneUid;
                        // The zone is added to the list before its details are filled in.
                        // ProcessZoneSection changes this same instance, so the list entry ends up
                        // with the id, type and label.
                        ma.ZoneList.Add(mappedZone);

                        var pointElements = zoneElement.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(69337));
                        foreach (var pointElement in pointElements)
                        {
                            var pointUid = pointElement.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(223211)).FirstOrDefault().Value;
                            // Each point is built with its parent zone and also added to that
                            // zone's PointList, so both links exist.
                            var point = new Point(mappedZone);
                            point.uid = pointUid;
                            mappedZone.PointList.Add(point);
                        }
                        mappedZone = ProcessZoneSection(doc, mappedZone);
                    }
                }
            }
        }

        return _controlScope;
    }

    /// <summary>
    /// Scans every section element in the document for an item whose uid equals zone.uid, in three
    /// item groups. The second group is consulted only when the first call's result equals a
    /// configured flag, and the third only when the second's does. Because every section is
    /// scanned, a match in a later section overwrites values set from an earlier one.
    /// </summary>
    private Zone ProcessZoneSection(XDocument document, Zone zone)
    {
        var list214 = document.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223669));
        foreach (var section in list214)
        {
            var firstItems = section.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223680));
            if (ApplyZoneData(firstItems, zone) == (IntConstants.Get(182324) != 0))
            {
                var secondItems = section.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223709));
                if (ApplyZoneData(secondItems, zone) == (IntConstants.Get(182328) != 0))
                {
                    var thirdItems = section.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223730));
                    ApplyZoneData(thirdItems, zone);
                }
            }
        }
        return zone;
    }

    /// <summary>
    /// Stops at the first item whose direct uid child equals zone.uid. It copies the id from a
    /// direct child, and the type and label from the first matching descendants. The match and
    /// no-match results come from two separate constants.
    /// </summary>
    private bool ApplyZoneData(IEnumerable<XElement> items, Zone zone)
    {
        foreach (var item in items)
        {
            var itemUid = item.Element(xmlnsAlarmSystemConfig + ResourceStrings.Get(223211)).Value;
            if (itemUid == zone.uid)
            {
                zone.id = item.Element(xmlnsAlarmSystemConfig + ResourceStrings.Get(223206)).Value;
                // A matching item without a type or label descendant makes FirstOrDefault return
                // null, and reading Value throws.
                zone.type = item.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(72022)).FirstOrDefault().Value;
                zone.label = item.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(223502)).FirstOrDefault().Value;
                return IntConstants.Get(182332) != 0;
            }
        }
        return IntConstants.Get(182336) != 0;
    }

    /// <summary>
    /// Unlike ProcessZoneSection, all three item groups of every section go to ApplyManagedAreaData
    /// in order, whatever each call returns.
    /// </summary>
    private ManagedArea ProcessManagedAreaSection(XDocument document, ManagedArea managedArea)
    {
        var list214 = document.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223669));
        foreach (var section in list214)
        {
            var firstItems = section.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223680));
            ApplyManagedAreaData(firstItems, managedArea);
            var secondItems = section.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223709));
            ApplyManagedAreaData(secondItems, managedArea);
            var thirdItems = section.Descendants(xmlnsAlarmSystem + ResourceStrings.Get(223730));
            ApplyManagedAreaData(thirdItems, managedArea);
        }
        return managedArea;
    }

    /// <summary>
    /// Creates a loop, links it to the panel through both the constructor and panel.LoopList, and
    /// returns it. Callers must not add it to LoopList again, or it will be listed twice.
    /// </summary>
    private Loop CreateLoop(XElement element, Panel panel)
    {
        var uid = element.Element(xmlnsAlarmSystemConfig + ResourceStrings.Get(223211)).Value;
        // The protocol and id names are plain strings and so carry no namespace. Only child
        // elements with no namespace match, unlike the namespaced uid above. A missing child makes
        // Element return null, and reading Value throws.
        var protocol = element.Element(ResourceStrings.Get(223755)).Value;
        var id = element.Element(ResourceStrings.Get(223206)).Value;
        var loop = new Loop(panel);
        loop.uid = uid;
        loop.protocol = protocol;
        loop.id = id;
        panel.LoopList.Add(loop);
        return loop;
    }

    /// <summary>
    /// Like CreateLoop, except that the protocol is a fixed resource string and the uid is also
    /// looked up without a namespace.
    /// </summary>
    private Loop CreateLoopWithDefaultProtocol(XElement element, Panel panel)
    {
        var uid = element.Element(ResourceStrings.Get(223211)).Value;
        var id = element.Element(ResourceStrings.Get(223206)).Value;
        var loop = new Loop(panel);
        loop.uid = uid;
        loop.protocol = ResourceStrings.Get(223772);
        loop.id = id;
        panel.LoopList.Add(loop);
        return loop;
    }

    /// <summary>
    /// Imports each element through ImportDevice in document order, with the same managed area,
    /// loop and error list.
    /// </summary>
    private void ImportDeviceElements(IEnumerable<XElement> elements, ManagedArea managedArea, Loop loop, List<ErrorInfo> _infoErrors)
    {
        foreach (var element in elements)
        {
            ImportDevice(element, managedArea, loop, _infoErrors);
        }
    }

    /// <summary>
    /// Each module element goes to ImportDevice in document order, with the same managed area, loop
    /// and error list.
    /// </summary>
    private void ImportModuleElements(IEnumerable<XElement> elements, ManagedArea managedArea, Loop loop, List<ErrorInfo> _infoErrors)
    {
        foreach (var element in elements)
        {
            ImportDevice(element, managedArea, loop, _infoErrors);
        }
    }

    /// <summary>
    /// Makes three passes over all descendants, one per element name in the NF3 config namespace.
    /// Children are therefore handled grouped by name, and in document order within each group.
    /// Nested matches at any depth are included. Every child gets the same parent device and
    /// reference.
    /// </summary>
    private void ImportChildDevices(XElement element, ManagedArea managedArea, Loop loop, Device device, string reference)
    {
        foreach (var child in element.Descendants(xmlnsNF3Config + ResourceStrings.Get(226242)))
        {
            ImportChildDevice(child, managedArea, loop, device, reference);
        }
        foreach (var child in element.Descendants(xmlnsNF3Config + ResourceStrings.Get(226271)))
        {
            ImportChildDevice(child, managedArea, loop, device, reference);
        }
        foreach (var child in element.Descendants(xmlnsNF3Config + ResourceStrings.Get(226296)))
        {
            ImportChildDevice(child, managedArea, loop, device, reference);
        }
    }

    /// <summary>
    /// Works like ImportChildDevices, with six element names in the alarm-system config namespace.
    /// Each pass handles every descendant with that name, at any depth, before the next name is
    /// tried.
    /// </summary>
    private void ImportChildModules(XElement element, ManagedArea managedArea, Loop loop, Device device, string reference)
    {
        foreach (var child in element.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(226341)))
        {
            ImportChildDevice(child, managedArea, loop, device, reference);
        }
        foreach (var child in element.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(226368)))
        {
            ImportChildDevice(child, managedArea, loop, device, reference);
        }
        foreach (var child in element.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(226389)))
        {
            ImportChildDevice(child, managedArea, loop, device, reference);
        }
        foreach (var child in element.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(226426)))
        {
            ImportChildDevice(child, managedArea, loop, device, reference);
        }
        foreach (var child in element.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(226449)))
        {
            ImportChildDevice(child, managedArea, loop, device, reference);
        }
        foreach (var child in element.Descendants(xmlnsAlarmSystemConfig + ResourceStrings.Get(226492)))
        {
            ImportChildDevice(child, managedArea, loop, device, reference);
        }
    }
}
