/*
 * Keeps one process-wide list of FixHeaderClass objects, created the first time GetInstance is
 * called.
 */
using System.Collections.Generic;
using SYLELIA.Utilities;
using SYLELIA.System4000;

namespace Singletons
{
    class FixHeaderRegistry
    {
        private FixHeaderRegistry()
        {
            Headers = new List<FixHeaderClass>();
            // The alias points to the list object created here; assigning a new list to Headers
            // later does not change it.
            HeadersAlias = Headers;
        }
        private static readonly object syncRoot = new object();
        public object HeadersAlias;

        public List<FixHeaderClass> Headers;
        private static volatile FixHeaderRegistry instance;

        /// <summary>
        /// The second null check inside the lock stops two racing threads from each creating an
        /// instance.
        /// </summary>
        public static FixHeaderRegistry GetInstance()
        {
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                    {
                        instance = new FixHeaderRegistry();
                    }
                }
            }
            return instance;
        }
    }
}
