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

        /// <summary>
        /// The flag of the blank outputs the function import fills a number gap with. Its number
        /// is lost; 2 is free, so a file or KDF that holds it reads back as NORMAL.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [DisplayString(nameof(NORMAL))]                 NORMAL      =   2,
    }
}
