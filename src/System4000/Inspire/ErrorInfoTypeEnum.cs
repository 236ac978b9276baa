namespace System4000.Inspire
{
    /// <summary>
    /// 0 means no error.
    /// </summary>
    public enum ErrorInfoTypeEnum
    {
        NONE            = 0,
        TYPE_CODE       = 1,
        PANEL_LEGACY    = 2,    //Panel with LEGACY protocol 
        MISSING_PANEL   = 3,    //Panel has worker code, but no panel is added to the system configuration

    }
}
