/*
 * Holds one process-wide Root, created on first request through double-checked locking, that
 * carries a list of header entries and a root object which starts out as that same list.
 */
using System;
using System.Collections.Generic;

namespace MelreTia
{
    public class Root
    {
        public object root;//变化后的XML树形结构信息
        public List<FixHeaderClass> HeaderList;//当前修改afe额表头信息
        private static volatile Root _instance;
        private Root() 
        {
            this.HeaderList = new List<FixHeaderClass>();
            // Both fields name the same list, so changes made through HeaderList also show through
            // root until root is reassigned.
            this.root = this.HeaderList;
        }
        private static readonly Object syncRoot = new Object();
        public static Root getInstance()
        {
            if (Root._instance == null)
            {
                lock (syncRoot)
                {
                    // A second check under the lock keeps two threads that both passed the first
                    // check from each creating an instance.
                    if (Root._instance == null)
                    {
                        Root _instance = new Root();
                        Root._instance = _instance;
                    }
                }
            }
            return Root._instance;
        }
    }
}
