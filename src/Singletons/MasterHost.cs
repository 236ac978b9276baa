namespace Singletons
{
    internal sealed class MasterHost
    {
        /// <summary>
        /// Shared main-window reference. It has no locking, so only write it from the UI thread.
        /// </summary>
        internal static SOLRETEC.SOLRETEC_Master Master;
    }
}
