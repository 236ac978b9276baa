namespace Singletons
{
    /// <summary>
    /// One shared array; callers see each other's element writes.
    /// </summary>
    internal sealed class DoubleArrayHolder
    {
        /// <summary>
        /// Null until assigned; its length is set by whoever creates it.
        /// </summary>
        internal static double[] Values;
    }
}
