using System;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Verbindet den alten Namen eines Funktionsalias mit seinem neuen Namen.
    /// </summary>
    [Serializable]
    public class FuncAliasNameConnect
    {
        public string oldname;
        public string newname;

        public FuncAliasNameConnect()
        {
        }

        public FuncAliasNameConnect(TKDIMTFuncAlias _alias)
        {
            oldname = _alias.Name;
            newname = _alias.Name;
        }

        public override string ToString()
        {
            return newname;
        }
    }
}
