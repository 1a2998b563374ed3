using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using SdkCmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using SdkTaskInterop = EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInterop;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// The work of a parallel cmdlet on one server connection, run on its own thread; it works on
   /// ViCore objects and writes its output to the sink the cmdlet empties on the pipeline thread.
   /// </summary>
   public abstract class CmdletWorker : SdkCmdletWorker
   {
      protected CmdletWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
         : base(outputSink, connectionId, moList == null ? null : moList.Cast<SdkVIObjectCoreInterop>().ToList())
      {
      }

      protected CmdletWorker(ThreadSafeList outputSink, string connectionId, List<SdkVIObjectCoreInterop> moList)
         : base(outputSink, connectionId, moList)
      {
      }

      /// <summary>
      /// The client of the worker's connection; null when the connection is not open.
      /// </summary>
      protected VIAutomation Client
      {
         get { return ViCore.Util10.SharedParameterHelper.TryGetClient(ConnectionId); }
      }

      protected abstract List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList);

      protected override List<SdkTaskInterop> DoWork(List<SdkVIObjectCoreInterop> moList)
      {
         // as the cmdlet's own work: the server's objects read anew
         Client?.MoCacheService.ClearCache();
         var tasks = DoWork(BaseCmdlet.ToViCoreList(moList));
         return tasks == null ? null : tasks.Cast<SdkTaskInterop>().ToList();
      }
   }
}
