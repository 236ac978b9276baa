namespace SYLELIA.System4000.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The record defaults and texts of the data model, from Resources.resx. A value the resources
    /// do not hold reads as the type's default, a text as its key.
    /// </summary>
    public class Resources
    {
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("SYLELIA.System4000.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        internal static T GetValue<T>(string key)
        {
            object value = ResourceManager.GetObject(key, Culture);
            return value is T ? (T)value : default(T);
        }

        internal static string GetText(string key)
        {
            return ResourceManager.GetString(key, Culture) ?? key;
        }

        public static byte QUAVIDEXAllgemeinName => GetValue<byte>("QUAVIDEXAllgemeinName");
        public static uint QUAVIDEXAllgemeinIntEventMask1 => GetValue<uint>("QUAVIDEXAllgemeinIntEventMask1");
        public static byte QUAVIDEXAllgemeinDummy1 => GetValue<byte>("QUAVIDEXAllgemeinDummy1");
        public static byte QUAVIDEXAllgemeinICDeep1 => GetValue<byte>("QUAVIDEXAllgemeinICDeep1");
    }
}
