namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder0492 {
        
        /// <summary>
        /// Whether the task is done.
        /// </summary>
        internal static bool Get(SOLRETECTask task) { return task.TaskDone; }
    }
}
