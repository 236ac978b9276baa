namespace Controls
{
    /// <summary>
    /// Column of a WELVIREL input file: the index of each of the 19 columns in a row, in the order
    /// of the headers (WELVIRELImportExport.GenHeaderDict).
    /// </summary>
    public enum eColumn
    {
        idnumber = 0,
        text = 1,
        checklink = 2,
        cycletime = 3,
        toleranceup = 4,
        tolerancedown = 5,
        delay = 6,
        pin = 7,
        distancemin = 8,
        distancemax = 9,
        targetdistance = 10,
        cleansing = 11,
        interface_ret = 12,
        devicetype = 13,
        bitpage = 14,
        mode = 15,
        eol = 16,
        bind = 17,
        empty = 18
    }
}
