/*
 * Runs shared cmdlet work against the VD client. The constructor looks up one client by connection
 * id, and each DoWork call checks the connection, converts the Sdk object list to ViCore types and
 * passes it to an overload that subclasses override.
 */
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

using EvteTo.VimAutomation.ViCore.Interop.V1.Task;

using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;

namespace EvteTo.VimAutomation.Vds.Commands.Util
{
   public abstract class VDCmdletWorker : CmdletWorker
   {
      private readonly VDClient _client;

      protected override
      List<Sdk.Interop.V1.Task.TaskInterop>
      DoWork(
         List<Sdk.Interop.V1.VIObjectCoreInterop>  moList
      )
      {
         // When no client was found for the connection id, the connectivity check is skipped and
         // the work still runs.
         if (Client != null)
         {
            Client.VIClient.ConnectivityService.TryVerifyIsConnected();
         }
         // The object list is downcast before the overload is called, and the tasks it returns are
         // upcast back to the Sdk task type.
         return CommonUtil.UpcastList<TaskInterop, Sdk.Interop.V1.Task.TaskInterop>(DoWork(CommonUtil.DowncastList
               <Sdk.Interop.V1.VIObjectCoreInterop,
                  EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop
               >(moList)));
      }

      protected virtual
      List<TaskInterop>
      DoWork(
         List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>  moList
      )
      {
         // Workers written against the Sdk object types override the method above instead.
         return null;
      }

      protected VDCmdletWorker(
            ThreadSafeList outputSink,
            string connectionId,
            List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>  moList
      )
         : base(outputSink, connectionId, moList)
      {
         // The client is looked up once, after the base constructor has run, so every DoWork call
         // on this worker uses it.
         _client = VDServiceFactory.VDCoreService.ClientManager
            .GetClientByConnectionId(ConnectionId);
      }

      protected virtual
      VDClient
      Client
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return _client;
         }
      }
   }
}
