using System.Collections.Generic;
using System.Runtime.CompilerServices;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.Task;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   ///<summary>
   /// Object caching mechanism for the tasks of one connection.
   /// It owns a dictionary of the tasks alive on the server; the GetSetTask methods look in the
   /// cache to keep the CmdletTaskInfo given when a task was first seen.
   ///</summary>
   internal class TaskCache
   {
      /// <summary>
      /// Returns the fresh task; when its id is known, the CmdletTaskInfo from the first time the
      /// task was seen is kept, otherwise the provider supplies it.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)] // several task-waiting threads share one cache
      public TaskImpl GetSetTask(TaskImpl newValue, CmdletTaskInfoProvider cmdletTaskInfoProvider)
      {
         TaskImpl cachedValue = UseTaskFromCacheIfPossible(newValue);

         if (cachedValue == null)
         {
            cachedValue = UseNewValue(newValue, cmdletTaskInfoProvider);
         }

         return cachedValue;
      }

      public TaskImpl GetSetTask(TaskImpl newValue, CmdletTaskInfo cmdletTaskInfo)
      {
         // Wraps the fixed info in a provider so both overloads share one path.
         return GetSetTask(newValue, task => cmdletTaskInfo);
      }

      /// <summary>
      /// Drops every cached task whose Id is not in the server's alive list.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public void CleanupByAliveServerObjectList(IEnumerable<TaskInterop> aliveTaskList)
      {
         var taskServerIdDictionary = new Dictionary<string, string>();
         foreach (var taskInterop in aliveTaskList)
         {
            taskServerIdDictionary[taskInterop.Id] = null;
         }

         // Keys are copied because entries are removed during the loop.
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

      private TaskImpl UseTaskFromCacheIfPossible(TaskImpl newValue)
      {
         TaskImpl taskRetVal = null;
         TaskImpl cachedTaskInfo;
         _taskListAliveOnServer.TryGetValue(newValue.Id, out cachedTaskInfo);

         if (cachedTaskInfo != null)
         {
            // The fresh object replaces the cached one, but the cmdlet info attached earlier is
            // carried over so result conversion still knows how to treat it.
            taskRetVal = newValue;
            taskRetVal.CmdletTaskInfo = cachedTaskInfo.CmdletTaskInfo;
            _taskListAliveOnServer[taskRetVal.Id] = taskRetVal;
         }

         return taskRetVal;
      }

      private TaskImpl UseNewValue(TaskImpl newValue, CmdletTaskInfoProvider cmdletTaskInfoProvider)
      {
         // With no provider, the task keeps whatever CmdletTaskInfo it already had.
         if (cmdletTaskInfoProvider != null)
         {
            newValue.CmdletTaskInfo = cmdletTaskInfoProvider(newValue);
         }

         _taskListAliveOnServer[newValue.Id] = newValue;
         return newValue;
      }

      private readonly Dictionary<string, TaskImpl> _taskListAliveOnServer = new Dictionary<string, TaskImpl>();
   }
}
