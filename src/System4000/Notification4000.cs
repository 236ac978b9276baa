namespace System4000
{
    /// <summary>
    /// Notification element of the global view; the view tells it apart from the other elements
    /// by its type.
    /// </summary>
    public class Notification4000
    {
    }
}
