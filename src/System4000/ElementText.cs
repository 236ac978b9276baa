/*
 * Holds one element's text, keyed by event code, device type, panel, zone and detector, with a
 * memberwise copy and an ordering. The ordering compares device type, then panel, zone, detector
 * and event code, and finally the text. It returns the first nonzero difference.
 */
using System;
using System.Xml.Serialization;

namespace System4000
{
    public class ElementText : IComparable<ElementText>, IComparable
    {
        /// <summary>
        /// Sets None codes, zero numbers and an empty text, so comparing default-built instances
        /// never reaches a null Text.
        /// </summary>
        public ElementText()
            : this(SYLELIA.System4000.codesEnum.None, SYLELIA.System4000.DeviceType.None, 0, 0, 0, "")
        { }

        public ElementText(SYLELIA.System4000.codesEnum _code, SYLELIA.System4000.DeviceType _type, byte _panel, uint _zone, ushort _detector, string _text)
        {
            this.EventCode = _code;
            this.DeviceType = _type;
            this.Panel = _panel;
            this.Zone = _zone;
            this.Detectror = _detector;
            this.Text = _text;
        }

        public SYLELIA.System4000.codesEnum EventCode
        {
            get;
            set;
        }

        public SYLELIA.System4000.DeviceType DeviceType
        {
            get;
            set;
        }

        public byte Panel
        {
            get;
            set;
        }

        public uint Zone
        {
            get;
            set;
        }

        public ushort Detectror
        {
            get;
            set;
        }

        public string Text
        {
            get;
            set;
        }

        /// <summary>
        /// All properties are copied, so setting one on the clone leaves the original unchanged.
        /// </summary>
        public ElementText Clone()
        {
            ElementText t = (ElementText)this.MemberwiseClone();
            return t;
        }

        #region IComparable<Element> Member

        public int CompareTo(ElementText other)
        {
            int result = (int)this.DeviceType - (int)other.DeviceType;
            if (result != 0) return result;
            // Byte and ushort operands are promoted to int, so panel 2 minus panel 7 gives -5
            // without wrapping.
            result = this.Panel - other.Panel;
            if (result != 0) return result;
            // The uint subtraction wraps before the cast: zone 3 minus zone 5 gives 4294967294,
            // which casts to -2, so small differences still order correctly.
            result = (int)(this.Zone - other.Zone);
            if (result != 0) return result;
            result = this.Detectror - other.Detectror;
            if (result != 0) return result;
            result = (int)this.EventCode - (int)other.EventCode;
            if (result != 0) return result;
            // String.CompareTo compares using the current culture.
            result = this.Text.CompareTo(other.Text);
            return result;
        }

        #endregion

        #region IComparable Member

        /// <summary>
        /// A null argument, or one that is not an ElementText, compares as equal and returns 0.
        /// </summary>
        public int CompareTo(object obj)
        {
            ElementText other = obj as ElementText;
            return other != null ? this.CompareTo(other) : 0;
        }

        #endregion
    }
}
