using System;

namespace Controls
{
    public partial class WELVIRELImportExport
    {
        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// The one instance whose methods the cached delegates below point at.
            /// </summary>
            internal static readonly DelegateCache Instance = new DelegateCache();

            internal static Func<CFGEvent, int> CFGEventToInt1;
            internal static Func<CFGEvent, int> CFGEventToInt2;
            internal static Func<OutputElement, bool> OutputElementFilter1;
            internal static Func<OutputElement, bool> OutputElementFilter2;
            internal static Func<InterruptElement, bool> InterruptElementFilter;

            /// <summary>
            /// Aliases of the function import that connect functions: those outside the global
            /// variable table.
            /// </summary>
            internal bool IsFuncAliasKindA(SYLELIA.System4000.TKDIMTFuncAlias alias)
            {
                return alias.tableindex != SYLELIA.System4000.eTableIndexMacro.tableglobvar;
            }

            /// <summary>
            /// Aliases of the function import that are global variables: those of the global
            /// variable table.
            /// </summary>
            internal bool IsFuncAliasKindB(SYLELIA.System4000.TKDIMTFuncAlias alias)
            {
                return alias.tableindex == SYLELIA.System4000.eTableIndexMacro.tableglobvar;
            }

            internal FuncAliasNameConnect GetFuncAliasConnect(SYLELIA.System4000.TKDIMTFuncAlias alias)
            {
                return new FuncAliasNameConnect(alias);
            }

            internal GlobVarElement GetFuncAliasGlobalVariable(SYLELIA.System4000.TKDIMTFuncAlias alias)
            {
                return new GlobVarElement(alias);
            }

            /// <summary>
            /// The address (offset) an input takes in its kind, as the new input is given it.
            /// </summary>
            internal int GetInputOffset(SYLELIA.System4000.TKDIMTIn input)
            {
                return Singletons.IndexOffsetCalculator.Invoke(Singletons.DualHolder040.Get(input));
            }

            /// <summary>
            /// Sort key: the LED1 number of a CFG event.
            /// </summary>
            internal int GetLed1Number(CFGEvent cfgEvent)
            {
                return cfgEvent.LED1Nr;
            }

            /// <summary>
            /// Sort key: the LED2 number of a CFG event.
            /// </summary>
            internal int GetLed2Number(CFGEvent cfgEvent)
            {
                return cfgEvent.LED2Nr;
            }
        }
    }
}
