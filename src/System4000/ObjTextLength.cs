using SYLELIA.System4000;

namespace System4000
{
    /// <summary>
    /// The length test of the object texts that CheckTextWindow lists ("Texte prüfen").
    /// </summary>
    public static class ObjTextLength
    {
        /// <summary>
        /// True when the first object text is longer than text1Max characters or the second or
        /// third is longer than text2u3Max; a missing text counts as empty.
        /// </summary>
        public static bool IsTooLong(QUAVIDEXObjText text, int text1Max, int text2u3Max)
        {
            return (text.QUAVIDEXObjText_Text1 ?? "").Length > text1Max
                || (text.QUAVIDEXObjText_Text2 ?? "").Length > text2u3Max
                || (text.QUAVIDEXObjText_Text3 ?? "").Length > text2u3Max;
        }
    }
}
