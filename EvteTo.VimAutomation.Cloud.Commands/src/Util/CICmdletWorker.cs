using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Commands.Util
{
   /// <summary>
   /// Base class for running work on a separate thread. This class should avoid accessing
   /// data which is not exposed through its getters as it is dealing with a copy of the
   /// original data in order to avoid concurrent access issues.
   /// </summary>
   /// <remarks>
   /// Whenever a new return type is to be used with this <see cref="CmdletWorker"/>, be
   /// sure to provide additional <see cref="UpcastList"/> call to convert from derived type
   /// to base type. This is required as C# does not allow the following: 
   /// <![CDATA[
   /// List<[Derived]> => List<[Base]>
   ///    where [Derived] is derived from [Base]
   /// ]]>
   /// I.e. the following is valid:
   /// <![CDATA[ [Derived] new [Derived] => [Base] variable;]]>
   /// </remarks>
   public abstract class CICmdletWorker : CmdletWorker
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="CICmdletWorker"/> class.
      /// </summary>
      /// <param name="outputSink">Output sink</param>
      /// <param name="connectionId">Connection identifier</param>
      /// <param name="moList">A list of virtual infrastructure managed objects.</param>
      protected CICmdletWorker(ThreadSafeList outputSink, string connectionId,
                              IList<CIObjectCoreInterop> moList)
         : base(outputSink, connectionId, moList.UpcastList<CIObjectCoreInterop, VIObjectCoreInterop>())
      {
         // The client is looked up once, at construction. Every later call to DoWork uses this
         // same client, even if the connection changes afterwards.
         _client = CIServiceFactory.CICoreService.ClientManager.GetClientByConnectionId(ConnectionId);
      }

      /// <summary>
      /// Gets the client of the connection this worker runs against.
      /// </summary>
      protected virtual CIClient Client
      {
         get { return _client; }
      }

      private readonly CIClient _client;
      /// <summary>
      /// The restriction is captured when the worker is created, on the creating thread. DoWork may
      /// run on another thread, and reading the value there could give a different result.
      /// </summary>
      private readonly string _effectiveApiVersionRestriction = CloudClient.GetEffectiveApiVersionRestriction();

       /// <summary>
       /// Performs the work.
       /// </summary>
       /// <param name="moList">The MO list.</param>
       /// <returns>The tasks that require asynchronous processing.</returns>
       protected sealed override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
       {
           // The finally block restores the previous compatibility even when the connectivity
           // assert or the work throws. Without it, the forced API version would remain in effect
           // after the work ends.
           try
           {
               // Switch to the appropriate ApiVersionRestriction for the duration of the work.
               CloudClient.ApiVersionRestrictionInternal.ForceCompatibility(_effectiveApiVersionRestriction);
               // The connectivity assert is skipped when no client was found for the connection
               // ID, and the work still runs.
               if (Client != null)
               {
                   // Assert current client connection is still active.
                   Client.ConnectivityService.AssertIsConnected();
               }
               // The list is cast back to the Cloud object type. This overload is chosen because
               // the argument type is List<CIObjectCoreInterop>, not the base type.
               return DoWork(moList.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>());
           }
           finally
           {
               CloudClient.ApiVersionRestrictionInternal.RevertCompatibility();
           }
       }

      /// <summary>
      /// Base <see cref="DoWork"/> method.
      /// </summary>
      protected abstract List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList);
   }
}
