/*
 * Keeps one task object per task Id, so the cmdlet information attached when a task is first seen
 * stays with later copies of the same task. GetSetTask stores each incoming object and replaces
 * any earlier one with the same Id. CleanupByAliveServerObjectList drops the Ids that the server
 * no longer reports.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.Task;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Tasks
{
    ///<summary>
    /// Object Caching mechanism for TaskInterop objects.
    /// It owns a dictionary of tasks alive on the server. 
    /// The GetSetTask methods look in the cache to decide what to add.
    ///</summary>
    internal class TaskCache
    {
        /// <summary>
        /// When the Id is already cached, the provider is not called and the new object inherits
        /// the cached CmdletTaskInfo; otherwise the provider, if it is not null, supplies it.
        /// </summary>
        public CITaskImpl GetSetTask(CITaskImpl newValue, CmdletTaskInfoProvider cmdletTaskInfoProvider)
        {
            CITaskImpl cachedValue = UseTaskFromCacheIfPossible(newValue);

            if (cachedValue == null)
            {
                cachedValue = UseNewValue(newValue, cmdletTaskInfoProvider);
            }

            return cachedValue;
        }

        public CITaskImpl GetSetTask(CITaskImpl newValue, CmdletTaskInfo cmdletTaskInfo)
        {
            // Wraps the fixed info in a provider that ignores its argument.
            return GetSetTask(newValue, task => cmdletTaskInfo);
        }

        public void CleanupByAliveServerObjectList(IList<TaskInterop> aliveTaskList)
        {
            // Only the keys are used; Dictionary.Add throws ArgumentException if the alive list
            // repeats an Id.
            var taskServerIdDictionary = new Dictionary<string, string>(aliveTaskList.Count);
            foreach (var taskInterop in aliveTaskList)
            {
                taskServerIdDictionary.Add(taskInterop.Id, null);
            }

            // The keys are copied before any removal because a Dictionary can't be changed while
            // its Keys are being enumerated.
            var taskListAliveOnServerKeysCopy = new string[_taskListAliveOnServer.Keys.Count];
            _taskListAliveOnServer.Keys.CopyTo(taskListAliveOnServerKeysCopy, 0);
            foreach (var taskId in taskListAliveOnServerKeysCopy)
            {
                if (!taskServerIdDictionary.ContainsKey(taskId))
                {
                    _taskListAliveOnServer.Remove(taskId);
                }
            }
        }

        private CITaskImpl UseTaskFromCacheIfPossible(CITaskImpl newValue)
        {
            CITaskImpl taskRetVal = null;
            CITaskImpl cachedTaskInfo;
            _taskListAliveOnServer.TryGetValue(newValue.Id, out cachedTaskInfo);

            if (cachedTaskInfo != null)
            {
                // The newer object replaces the cached one, so callers get the latest server state
                // together with the earlier cmdlet info.
                taskRetVal = newValue;
                taskRetVal.CmdletTaskInfo = cachedTaskInfo.CmdletTaskInfo;
                _taskListAliveOnServer[taskRetVal.Id] = taskRetVal;
            }

            return taskRetVal;
        }

        private CITaskImpl UseNewValue(CITaskImpl newValue, CmdletTaskInfoProvider cmdletTaskInfoProvider)
        {
            if (cmdletTaskInfoProvider != null)
            {
                newValue.CmdletTaskInfo = cmdletTaskInfoProvider(newValue);
            }

            _taskListAliveOnServer[newValue.Id] = newValue;
            return newValue;
        }

        private Dictionary<string, CITaskImpl> _taskListAliveOnServer = new Dictionary<string, CITaskImpl>();
    }

}
