using System.Collections.Generic;
using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.PCloud.Commands.Util
{
   /// <summary>
   /// Base abstract class for PI-based parallel <see cref="CmdletWorker"/>s
   /// </summary>
   public abstract class PICmdletWorker : CmdletWorker
   {
      // Every worker has his own client (session) related to it

      private readonly PIClient _client;

      /// <summary>
      /// The object list is upcast for the base worker and downcast again in DoWork, so every item
      /// must really be a PIObjectCoreInterop.
      /// </summary>
      protected PICmdletWorker(ThreadSafeList outputSink, string connectionId,
         IList<PIObjectCoreInterop> moList) : base(outputSink, connectionId,
         CommonUtil.UpcastList<PIObjectCoreInterop, VIObjectCoreInterop>(moList))
      {
         // The client is looked up once per worker from its connection id; the lookup result may
         // be null, which DoWork tolerates.
         _client = PIServiceFactory.PICoreService.ClientManager.GetClientByConnectionId(ConnectionId);
      }

      /// <summary>
      /// Gets the PClient object to this <see cref="PICmdletWorker"/>.
      /// </summary>
      /// <value>A <see cref="PIClient"/> object.</value>
      protected virtual PIClient Client
      {
         get
         {
            return _client;
         }
      }

      /// <summary>
      /// Performs the work that is held by this <see cref="CmdletWorker" />.
      /// </summary>
      /// <param name="moList">The list of the managed objects to perform a job on them.</param>
      /// <returns>The list of the tasks that result from asynchronous operations started by the worker.</returns>
      protected sealed override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // With no client for this connection the connectivity check is skipped and the work still
         // runs.
         if (Client != null)
         {
            // Ensure no disconnect happened in the meantime
            Client.ConnectivityService.AssertIsConnected();
         }

         // Hands off to the typed overload that subclasses implement; this sealed override stays
         // the only entry from the base worker.
         return DoWork(CommonUtil.DowncastList<VIObjectCoreInterop, PIObjectCoreInterop>(moList));
      }

      /// <summary>
      /// Performs the work that is held by this <see cref="CmdletWorker" />.
      /// </summary>
      /// <param name="moList">The list of the managed objects to perform a job on them.</param>
      /// <returns>The list of the tasks that result from asynchronous operations started by the worker.</returns>
      protected abstract List<TaskInterop> DoWork(List<PIObjectCoreInterop> moList);
   }
}
