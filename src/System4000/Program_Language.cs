namespace System4000
{
    /// <summary>
    /// Texts of the recipient and rule tree. Each text is looked up under its name in the program's
    /// language resources (Properties.Language).
    /// </summary>
    public static class Program_Language
    {
        private static string Get(string _name)
        {
            return Properties.Language._(_name);
        }

        public static string InitMainLevelList_1 => Get(nameof(InitMainLevelList_1));
        public static string InitMainLevelList_2 => Get(nameof(InitMainLevelList_2));
        public static string InitMainLevelList_3 => Get(nameof(InitMainLevelList_3));
        public static string InitMainLevelList_4 => Get(nameof(InitMainLevelList_4));
        public static string Property_Empfängername_Blank => Get(nameof(Property_Empfängername_Blank));
        public static string Property_Gruppenname_Blank => Get(nameof(Property_Gruppenname_Blank));
        public static string Error_NodeNotFound => Get(nameof(Error_NodeNotFound));
    }
}
