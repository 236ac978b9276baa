namespace System4000
{
    public partial class GlobalView
    {
        /// <summary>
        /// The global view of the main window, set when it is created.
        /// </summary>
        private static GlobalView instance;

        public static GlobalView GetInstance()
        {
            return instance;
        }
    }
}
