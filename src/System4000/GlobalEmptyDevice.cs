namespace System4000
{
    /// <summary>
    /// The item a lookup of the global view hands back when no single device matches.
    /// </summary>
    public class GlobalEmptyDevice : GlobalViewItem
    {
    }
}
