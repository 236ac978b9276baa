namespace System4000
{
    /// <summary>
    /// Texts by string id; the id's name in string_e is the resource name.
    /// </summary>
    public static class StringHelper
    {
        public enum string_e
        {
            CPUSW_PR01054,
            EA1001,
            GEN_PR00116,
            GMT4000_PR01027,
            GMT4000_PR01029,
            GMT4000_PR01061,
            GMT4000_PR01074,
            GMT4000_PR01098,
            GMT4000_PR01139,
            GMT4000_PR01144,
            GMT4000_PR01145,
            LLD01044,
            LLD01045,
            LLD01046,
            LLD01047,
            LLD01048,
            LLD01049,
            LLD01050,
            LLD01051,
            LLD01052,
            LLD01053,
            LLD01060,
            LLD01064,
            LLD01066,
            LLD01067,
            LLD01068,
            LLD01069,
            LLD_04008,
            MSG002,
            ONLINE_04015,
            S302,
            id_09000
        }

        public static string getString(int id)
        {
            return Util.GetResource_String(((string_e)id).ToString());
        }
    }
}
