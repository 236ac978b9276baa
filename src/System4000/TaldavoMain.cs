using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Controls;
using SYLELIA.System4000;

namespace System4000
{
    /// <summary>
    /// Logic editing and debugging of the WELVIREL logic in the configuration window: the logic
    /// checks, the debug state of the running simulation and the simulation telegrams.
    /// </summary>
    public static class TaldavoMain
    {
        /// <summary>
        /// Findings of the last logic check (CheckFunctions).
        /// </summary>
        public static List<CheckResult> checkResults = new List<CheckResult>();

        /// <summary>
        /// True while the simulation runs: the logic table is then in its debug state and the
        /// rows must not be edited.
        /// </summary>
        public static bool CanChangeLogicTableState(ConfigurationWindow window)
        {
            return window.IsSimulationRun;
        }

        /// <summary>
        /// Checks every row of the logic table of the window that shows the list box; the list
        /// box is cleared and the findings are left in checkResults.
        /// </summary>
        public static void CheckFunctions(ListBox resultList)
        {
            resultList.Items.Clear();
            checkResults = new List<CheckResult>();
            ConfigurationWindow window = Window.GetWindow(resultList) as ConfigurationWindow;
            if (window == null)
            {
                return;
            }
            foreach (LogicElement element in window.GlobalItem.LogicTableControl.m_table)
            {
                CheckResult result = CheckFactory.GeneralCheckJump(element);
                if (result != null)
                {
                    checkResults.Add(result);
                }
            }
        }

        /// <summary>
        /// The simulation waits at a breakpoint or was paused.
        /// </summary>
        public static bool IsDebugPaused(ConfigurationWindow window)
        {
            return window.IsBreakpointsWait;
        }

        /// <summary>
        /// Running (true) or paused (false) debugging.
        /// </summary>
        public static void DebugStateEnabled(ConfigurationWindow window, bool running)
        {
            window.IsBreakpointsRun = running;
            window.IsBreakpointsWait = !running;
        }

        /// <summary>
        /// The simulation telegram of a record for the trigger event.
        /// </summary>
        public static byte[] ChechBoxStateToETriggereEvent(TKDIMTIn record, eTriggerEvent triggerEvent)
        {
            return ConfigurationWindow.GetWELVIRELSimulationRecord(record, triggerEvent);
        }
    }

    /// <summary>
    /// First byte of a simulation telegram: what the telegram carries.
    /// </summary>
    public enum eUDPDispatchCodes : byte
    {
        Inputs = Constants.IntervallType.consistAdr,
        Debug
    }

    /// <summary>
    /// Second byte of a debug telegram.
    /// </summary>
    public enum eDebugCommand : byte
    {
        ExecuteNextLine,
        GetCurrentLogicState,
        DebugPause,
        DebugResume
    }
}
