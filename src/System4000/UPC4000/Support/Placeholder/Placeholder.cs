using System;
using SYLELIA.System4000;
namespace System4000.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Base for all template placeholders; each subclass pairs one letter with one Type value, and
    /// both factory methods rely on that pairing.
    /// </summary>
    public abstract class Placeholder
    {
        /// <summary>
        /// Letters must stay unique, since CreateFromChar switches on them and a duplicate would
        /// not compile as a case label.
        /// </summary>
        public const char CODE_CHAR = 'C';
        public const char ADDRESS_CHAR = 'A';
        public const char OBJECT_CHAR = 'O';
        public const char ELEMENT_CHAR = 'E';
        public const char EVENT_CHAR = 'D';
        public const char PARENT_CHAR = 'P';
        public const char GRANDPARENT_CHAR = 'G';
        public const char TYPE_CHAR = 'T';
        public const char EVENTTIME_CHAR = 'H';
        public const char EVENTDATE_CHAR = 'J';
        public const char SYSTIME_CHAR = 'K';
        public const char SYSDATE_CHAR = 'L';
        public const char HEXCODE_CHAR = 'X';
        public const char APPEARANCE_CHAR = 'M';
        public const char NEWLINE_CHAR = 'N';
        public const char ELEMID_HOST_CHAR = 'R';
        public const char ELEMID_SEQ_CHAR = 'S';
        /// <summary>
        /// The only non-letter here; no factory case handles it, so CreateFromChar returns null for
        /// it.
        /// </summary>
        public const char PRETEXT_CHAR = '\'';
        public const char PANELNO_CHAR = 'Z';

        public abstract char GetChar();
        public abstract string GetLabelText();
        public abstract string GetDescriptionText();

        /// <summary>
        /// Default rule is the letter in brackets, e.g. "[O]"; HexCodePlaceholder overrides it.
        /// </summary>
        public virtual string GetTextRule()
        {
            return string.Format("[{0}]", GetChar());
        }

        public abstract Type Id { get; }

        /// <summary>
        /// Backed by byte and numbered 0 to 17 without gaps; CreateFromInt casts raw ints to it, so
        /// existing numbers should not change.
        /// </summary>
        public enum Type : byte
        {
            [DisplayString("Placeholder_CodeText")]
            CodeText = 0,
            [DisplayString("Placeholder_AddressText")]
            AddressText = 1,
            [DisplayString("Placeholder_ObjectText")]
            ObjectText = 2,
            [DisplayString("Placeholder_ElementText")]
            ElementText = 3,
            [DisplayString("Placeholder_EventText")]
            EventText = 4,
            [DisplayString("Placeholder_ParentText")]
            ParentText = 5,
            [DisplayString("Placeholder_GrandparentText")]
            GrandparentText = 6,
            [DisplayString("Placeholder_TypeText")]
            TypeText = 7,

            [DisplayString("Placeholder_EventTime")]
            EventTime = 8,
            [DisplayString("Placeholder_EventDate")]
            EventDate = 9,

            [DisplayString("Placeholder_SystemTime")]
            SystemTime = 10,
            [DisplayString("Placeholder_SystemDate")]
            SystemDate = 11,

            [DisplayString("Placeholder_HexCode")]
            HexCode = 12,
            [DisplayString("Placeholder_Appearance")]
            Appearance = 13,
            [DisplayString("Placeholder_NewLine")]
            NewLine = 14,

            [DisplayString("Placeholder_ElementIdHost")]
            ElementIdHost = 15,
            [DisplayString("Placeholder_ElementIdSequenceNo")]
            ElementIdSequenceNo = 16,

            [DisplayString("Placeholder_PanelNoText")]
            PanelNoText = 17,
        }
        /// <summary>
        /// Returns the label so a placeholder shows its label directly when listed in a UI control.
        /// </summary>
        public override string ToString()
        {
            return this.GetLabelText();
        }

    }
}
