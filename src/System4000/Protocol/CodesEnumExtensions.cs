using SYLELIA.System4000;

namespace System4000.Protocol
{
    public static class CodesEnumExtensions
    {
        /// <summary>
        /// The text shown for an event code (its DisplayString resource, else its name).
        /// </summary>
        public static string GetCodeLabel(this codesEnum _code)
        {
            return EnumDisplayer.GetDisplayString(_code);
        }
    }
}
