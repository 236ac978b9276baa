/*
 * Holds one point's XML attributes as strings, plus links to its loop and zone, which are not part
 * of the XML.
 */
namespace System4000.Inspire
{
    public class Point
    {
        //-- XML

        public string uid;

        public string device_uid;

        public string address;

        public string channel;

        public string number_in_zone;

        public string type_code;

        public string type;

        // Nicht für XML vorhanden
        public Loop loop;

        public Zone zone;

        /// <summary>
        /// Only the zone comes from the caller. Channel starts as "D" and loop stays null until it
        /// is assigned.
        /// </summary>
        public Point(Zone _Zone)
        {
            zone = _Zone;
            channel = "D";
        }
    }
}
