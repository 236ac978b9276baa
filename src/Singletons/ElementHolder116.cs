namespace Singletons {
    using System.Xml.Linq;


    internal sealed class ElementHolder116 {

        /// <summary>
        /// The element read when the clipboard holds nothing usable: none (null).
        /// </summary>
        internal static XElement Element;
    }
}
