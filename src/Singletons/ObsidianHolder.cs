namespace Singletons {
    using System.Collections.Generic;
    using System4000;


    internal sealed class ObsidianHolder {

        /// <summary>
        /// The tasks of the task manager, the running one first.
        /// </summary>
        internal static List<SOLRETECTask> GetTasks(SOLRETECTaskManager taskManager) { return taskManager.Tasks; }
    }
}
