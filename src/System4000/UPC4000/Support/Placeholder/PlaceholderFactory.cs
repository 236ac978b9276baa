/*
 * Rebuilds placeholder objects from a stored Type, a raw int or a rule letter. CreateFromInt only
 * casts and then defers to CreateFromId, while CreateFromChar keeps its own switch over the char
 * constants. Both switches list the same eighteen classes, for Type values 0 to 17. Each call
 * returns a new instance, and any other input yields null, so callers must check the result.
 */
namespace System4000.UPC4000.Support.Placeholder
{
    public static class PlaceholderFactory
    {
        /// <summary>
        /// Each matching case returns a fresh object, so Value and Example set on one result do not
        /// affect another.
        /// </summary>
        public static Placeholder CreateFromId(Placeholder.Type id )
        {
            switch (id)
            {
                case Placeholder.Type.CodeText:
                    return new CodeTextPlaceholder();
                case Placeholder.Type.AddressText:
                    return new AddressTextPlaceholder();
                case Placeholder.Type.ObjectText:
                    return new ObjectTextPlaceholder();
                case Placeholder.Type.ElementText:
                    return new ElementTextPlaceholder();
                case Placeholder.Type.EventText:
                    return new EventTextPlaceholder();
                case Placeholder.Type.ParentText:
                    return new ParentTextPlaceholder();
                case Placeholder.Type.GrandparentText:
                    return new GrandparentTextPlaceholder();
                case Placeholder.Type.TypeText:
                    return new TypeTextPlaceholder();
                case Placeholder.Type.EventTime:
                    return new EventTimePlaceholder();
                case Placeholder.Type.EventDate:
                    return new EventDatePlaceholder();
                case Placeholder.Type.SystemTime:
                    return new SystemTimePlaceholder();
                case Placeholder.Type.SystemDate:
                    return new SystemDatePlaceholder();
                case Placeholder.Type.HexCode:
                    return new HexCodePlaceholder();
                case Placeholder.Type.Appearance:
                    return new AppearancePlaceholder();
                case Placeholder.Type.NewLine:
                    return new NewLinePlaceholder();
                case Placeholder.Type.ElementIdHost:
                    return new ElementIdHostPlaceholder();
                case Placeholder.Type.ElementIdSequenceNo:
                    return new ElementIdSequenceNoPlaceholder();
                case Placeholder.Type.PanelNoText:
                    return new PanelNoTextPlaceholder();
                // Every Type from 18 (KENNUNG) to 117 (SequenceCounter), and any number that has
                // no named value, ends here and returns null.
                default:
                    return null;
            }
        }

        /// <summary>
        /// There is no range check. 5 becomes ParentText and returns a ParentTextPlaceholder, while
        /// 200 becomes an unnamed Type and returns null. Unless overflow checking is on, the int is
        /// narrowed to the byte base, so 261 wraps to 5 as well.
        /// </summary>
        public static Placeholder CreateFromInt(int id)
        {
            return CreateFromId((Placeholder.Type)id);
        }

        /// <summary>
        /// Matches the constants exactly and case-sensitively: 'O' gives an ObjectTextPlaceholder,
        /// while 'o' or PRETEXT_CHAR gives null.
        /// </summary>
        public static Placeholder CreateFromChar(char ch)
        {
            switch (ch)
            {
                // The order and classes mirror CreateFromId. Adding a placeholder means a new Type
                // value, a new char constant and a new case in both switches.
                case Placeholder.CODE_CHAR:
                    return new CodeTextPlaceholder();
                case Placeholder.ADDRESS_CHAR:
                    return new AddressTextPlaceholder();
                case Placeholder.OBJECT_CHAR:
                    return new ObjectTextPlaceholder();
                case Placeholder.ELEMENT_CHAR:
                    return new ElementTextPlaceholder();
                case Placeholder.EVENT_CHAR:
                    return new EventTextPlaceholder();
                case Placeholder.PARENT_CHAR:
                    return new ParentTextPlaceholder();
                case Placeholder.GRANDPARENT_CHAR:
                    return new GrandparentTextPlaceholder();
                case Placeholder.TYPE_CHAR:
                    return new TypeTextPlaceholder();
                case Placeholder.EVENTTIME_CHAR:
                    return new EventTimePlaceholder();
                case Placeholder.EVENTDATE_CHAR:
                    return new EventDatePlaceholder();
                case Placeholder.SYSTIME_CHAR:
                    return new SystemTimePlaceholder();
                case Placeholder.SYSDATE_CHAR:
                    return new SystemDatePlaceholder();
                case Placeholder.HEXCODE_CHAR:
                    return new HexCodePlaceholder();
                case Placeholder.APPEARANCE_CHAR:
                    return new AppearancePlaceholder();
                case Placeholder.NEWLINE_CHAR:
                    return new NewLinePlaceholder();
                case Placeholder.ELEMID_HOST_CHAR:
                    return new ElementIdHostPlaceholder();
                case Placeholder.ELEMID_SEQ_CHAR:
                    return new ElementIdSequenceNoPlaceholder();
                // 'Z' builds the panel-number placeholder that DbmDataProvider and EdpDataProvider
                // mark as restricted.
                case Placeholder.PANELNO_CHAR:
                    return new PanelNoTextPlaceholder();
                // Unknown letters, including lower-case ones, fall through to null.
                default:
                    return null;
            }
        }
    }
}
