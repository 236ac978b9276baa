using System.Xml.Linq;

namespace SYLELIA.DotNetExtension
{
    public static class XmlExtension
    {
        /// <summary>
        /// The root element of the XML file at this path.
        /// </summary>
        public static XElement XmlElementLoadFromFile(this string _path)
        {
            return XElement.Load(_path);
        }
    }
}
