using System.Globalization;
using System.Xml.Linq;

namespace SYLELIA.System4000.Extensions
{
    /// <summary>
    /// Reads the entries of the help key-value files (Data/Help/&lt;language&gt;/xmlKeyValue.xml):
    /// each entry carries its code in the attribute Code and its text as value.
    /// </summary>
    public static class XElementExtension
    {
        public static int CalcElementCode_EG(this XElement _element)
        {
            XAttribute code = _element.Attribute("Code");
            return code == null ? -1 : int.Parse(code.Value, CultureInfo.InvariantCulture);
        }

        public static string grSettingValue(this XElement _element)
        {
            return _element.Value;
        }
    }
}
