/*
 * Passes connection requests on to the client manager of the shared ViCoreService. Connecting and
 * duplicating both call ConnectViServer with a one-address array and return its single result.
 * Disconnecting looks up the client by connection id first.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{  
   internal class ConnectionCoreServiceProviderImpl : ConnectionCoreServiceProviderInterop
   {
      public VIConnection ConnectViServer(string address, int port, string protocol, string userName, string password,
          CredentialPromptCallback credentialPromptCallback)
      {
         // The address array has one element, so index 0 is that address's connection.
         return ViCoreServiceFactory.ViCoreService.ClientManager.ConnectViServer(new[] { address }, port, protocol,
            userName, password, null, null, credentialPromptCallback, null)[0];
      }

      public void DisconnectViServer(string connectionId)
      {
         // The result is null for an unknown connection id, which is reported as an argument error.
         var client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(connectionId);
         if (client == null)
         {
            throw new System.ArgumentException("No connection exists with the given id.", nameof(connectionId));
         }
         client.ConnectivityService.Disconnect();
      }

      public VIConnection DuplicateViServerConnection(string address, int port, string protocol, string sessionSecret)
      {
         // Only the session secret is given; user name, password and the prompt callback are null.
         return ViCoreServiceFactory.ViCoreService.ClientManager.ConnectViServer(new[] { address }, port, protocol,
            null, null, sessionSecret, null, null, null)[0];
      }
   }
}
