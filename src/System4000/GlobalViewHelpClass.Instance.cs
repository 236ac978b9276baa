namespace System4000
{
    public partial class GlobalViewHelpClass
    {
        private static GlobalViewHelpClass instance;

        public static GlobalViewHelpClass GetInstance()
        {
            if (instance == null)
                instance = new GlobalViewHelpClass();
            return instance;
        }
    }
}
