namespace System4000
{
    /// <summary>
    /// Program-wide view mode of the configuration window. The program has no extended (service)
    /// mode and no user levels: the standard view applies.
    /// </summary>
    public static class Globals
    {
        public static bool IsExtendedMode { get; set; }

        public static int UserLevel { get; set; }

        /// <summary>
        /// The feature window's text for its device ({0}: the device address).
        /// </summary>
        public static string FeatureInfoText => Properties.Language.Anpassen_besonderer_Merkmale + " {0}";
    }
}
