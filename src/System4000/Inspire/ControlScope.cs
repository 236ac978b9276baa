using System.Collections.Generic;

namespace System4000.Inspire
{
    /// <summary>
    /// Ergebnis eines Inspire-Imports für eine Zentrale: ihre Gebäude mit Bereichen, Zentralen, Ringen, Zonen und Punkten.
    /// </summary>
    public class ControlScope
    {
        /// <summary>
        /// Nummer der Zentrale, deren Daten importiert werden
        /// </summary>
        public string panelNr;

        public bool isLegacyPanel;

        public List<Building> buildings = new List<Building>();
    }

    public class Building
    {
        public string uid;

        public List<ManagedArea> managedAreas = new List<ManagedArea>();

        public Building(string _uid)
        {
            uid = _uid;
        }
    }

    public class ManagedArea
    {
        public string uid;

        public string id;

        public string Label;

        public List<Panel> ListeDerZentralen = new List<Panel>();

        public List<Zone> ZoneList = new List<Zone>();

        public ManagedArea(string _uid)
        {
            uid = _uid;
        }
    }

    public class Panel
    {
        public string uid;

        public string id;

        public List<Loop> LoopList = new List<Loop>();
    }

    public class Loop
    {
        public string uid;

        public string id;

        public string protocol;

        public Panel panel;

        public Loop(Panel _panel)
        {
            panel = _panel;
        }
    }

    public class Zone
    {
        public string uid;

        public string id;

        public string type;

        public string label;

        public List<Point> PointList = new List<Point>();
    }

    /// <summary>
    /// Gerät eines Rings, an dem untergeordnete Geräte und Module hängen
    /// </summary>
    public class Device
    {
        public string uid;

        public string address;
    }

    /// <summary>
    /// Fehler oder Hinweis des Imports zu einer Zentrale
    /// </summary>
    public class ErrorInfo
    {
        public string panelNr;

        public ErrorInfoTypeEnum type;

        public ErrorInfo(string _panelNr, ErrorInfoTypeEnum _type)
        {
            panelNr = _panelNr;
            type = _type;
        }
    }
}
