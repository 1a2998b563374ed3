using System;
using System.Threading;

namespace EvteTo.Vim
{
   public partial class ViewBase
   {
      /// <summary>
      /// Waits for a server task started by one of this view's *_Task methods: reads the task's
      /// <c>info</c> until it is no longer queued or running, then returns its result; a task that
      /// ended in error throws a <see cref="VimException"/> carrying the task's fault.
      /// </summary>
      protected object WaitForTask(ManagedObjectReference taskRef)
      {
         if (taskRef == null)
         {
            return null;
         }
         var task = new Task(Client, taskRef);
         var delay = 100;
         while (true)
         {
            task.UpdateViewData("info");
            var info = task.Info;
            if (info != null && info.State == TaskInfoState.success)
            {
               return info.Result;
            }
            if (info != null && info.State == TaskInfoState.error)
            {
               var error = info.Error;
               throw new VimException(error != null ? error.LocalizedMessage : null, error != null ? error.Fault : null, null);
            }
            Thread.Sleep(delay);
            delay = Math.Min(delay * 2, 1000);
         }
      }
   }

   public partial class ServiceInstance
   {
      public Capability Capability { get; set; }
   }
}
