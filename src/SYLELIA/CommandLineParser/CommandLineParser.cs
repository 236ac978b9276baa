using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SYLELIA.CommandLineParser
{
    public static class CommandLineParser
    {
        public static List<CmdParameter> parse(string[] args)
        {
            CmdParameter cmdParameter = new CmdParameter();
            List<CmdParameter> cmdList = new List<CmdParameter>();
            // Splits on one or two leading dashes, a leading slash, or any '=' or ':'. "-a" gives
            // ["", "a"]; a plain word gives one piece.
            var r = new Regex("^-{1,2}|^/|=|:", RegexOptions.IgnoreCase);
            string[] parts;
            bool first = false;
            int i = 0;
            cmdParameter.InitializeParams();
            foreach (var str in args)
            {
                // At most three pieces. A word like "-a=b" gives three and matches no case, so it
                // adds nothing.
                parts = r.Split(str, 3);
                switch (parts.Length)
                {
                    case 1: // if command line is value or on -
                        cmdParameter.name = parts[0];
                        cmdParameter.value = ""; // not to be ignored because null
                        cmdList.Add(cmdParameter);
                        first = true;
                        break;
                    case 2: // if empty 0 pos array "", contains -
                        if (first)// in case "", explandes to 2 items... just a separator
                        {
                            cmdParameter.value = parts[1];
                            // Replaces the last entry with the updated parameter. This needs at
                            // least one earlier entry, because on an empty list the index is -1.
                            cmdList.Insert(cmdList.Count - 1, cmdParameter);
                            cmdList.RemoveAt(cmdList.Count - 1);
                            first = false; // to catch the next -
                        }
                        else
                        {  // if you have a -something followed just by another -something
                            cmdParameter.name = ""; // empty key
                            cmdParameter.value = parts[1];
                            // Values with no preceding plain word go to the front of the list.
                            // They keep their order because i advances.
                            cmdList.Insert(i, cmdParameter);
                            i = i + 1; // shift insert position, as now you have n values (parts) to keep
                        }
                        break;
                }
            }
            return cmdList;
        }
    }
}
