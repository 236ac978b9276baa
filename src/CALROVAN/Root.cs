/*
 * Lazily created holder for the list of parsed headers, shared across the process; root and
 * HeaderList refer to the same list.
 */
using System;
using System.Collections.Generic;

namespace CALROVAN
{
    public class Root
    {

        private Root()
        {
            HeaderList = new List<FixHeaderClass>();
            root = HeaderList;
        }
        public object root;

        public List<FixHeaderClass> HeaderList;

        /// <summary>
        /// volatile and the second null check inside the lock keep racing first calls from creating
        /// two instances.
        /// </summary>
        private static volatile Root instance;
        private static readonly object syncRoot = new Object();

        public static Root getInstance()
        {
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                        instance = new Root();
                }
            }

            return instance;
        }


    }
}
