namespace SYLELIA.System4000
{
    public static class TKBase
    {
        /// <summary>
        /// Address label of the system address member.
        /// </summary>
        public static readonly string NameAttr = nameof(NameAttr);
    }
}
