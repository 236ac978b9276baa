namespace Singletons
{
    internal sealed class LongErrorSource
    {
        internal static readonly LongErrorSource Instance;

        /// <summary>
        /// The message for a value outside its unsigned range: the general error text.
        /// </summary>
        internal static string Invoke() { return System4000.Properties.Resources.GeneralError; }
    }
}
