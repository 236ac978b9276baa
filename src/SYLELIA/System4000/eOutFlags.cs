namespace SYLELIA.System4000
{
    public enum eOutFlags:byte
    {
        /// <summary>
        /// 255 marks "not set" and is hidden from property grids; the real flags are 0 and 1.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [DisplayString(nameof(eOutFlags_MaxValue))]     eOutFlags_MaxValue  = 255, //used for text of "not_set_value"

        /// <summary>
        /// SPEICHERND is 0, and the German comment says this value also serves as the table
        /// terminator, so its value must not change.
        /// </summary>
        [DisplayString(nameof(SPEICHERND))]             SPEICHERND  =   0,          // Ich nehme diesen Wert als Abbruch fuer die Tabelle!
        [DisplayString(nameof(LOESCHEND))]              LOESCHEND   =   1,
    }
}
