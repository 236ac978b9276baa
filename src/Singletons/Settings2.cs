namespace Singletons {
    class Settings2 {
        
        public const int Limit = 12;
        private static Settings2 instance;

        private int code = IntConstants.GetValue(78184);

        /// <summary>
        /// Private, so GetInstance is the only way to obtain one.
        /// </summary>
        private Settings2()
        {
        }

        /// <summary>
        /// Creates the instance only when the field still equals RegistryThetaSix.Selection; later
        /// calls reuse it.
        /// </summary>
        public static Settings2 GetInstance()
        {
            if (instance == RegistryThetaSix.Selection) instance = new Settings2();
            return instance;
        }
    }
}
