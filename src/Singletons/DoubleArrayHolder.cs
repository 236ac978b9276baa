namespace Singletons
{
    /// <summary>
    /// One shared array; callers see each other's element writes.
    /// </summary>
    internal sealed class DoubleArrayHolder
    {
        /// <summary>
        /// Null until assigned; its length is set where it is created.
        /// </summary>
        internal static double[] Values;
    }
}
