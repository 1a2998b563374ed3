using System;
using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.Vds.Impl.V1.Service
{
   /// <summary>
   /// The VDS core service that VDServiceFactory loads by name: hands out one VDClient per ViCore connection.
   /// </summary>
   public class VDCoreServiceImpl : VDCoreServiceInterop
   {
      private readonly VDClientManagerImpl _clientManager = new VDClientManagerImpl();

      public VDClientManager ClientManager
      {
         get { return _clientManager; }
      }
   }

   /// <summary>
   /// Builds the VDClient of a connection on first use from the ViCore client of the same connection; a
   /// connection that ViCore no longer knows drops its VDClient.
   /// </summary>
   public class VDClientManagerImpl : VDClientManager
   {
      private readonly Dictionary<string, VDClient> _clients = new Dictionary<string, VDClient>();

      public List<VDClient> ClientList
      {
         get
         {
            lock (_clients)
            {
               return new List<VDClient>(_clients.Values);
            }
         }
      }

      public VDClient GetClientByConnectionId(string connectionId)
      {
         if (string.IsNullOrEmpty(connectionId))
         {
            return null;
         }
         VIAutomation viClient = ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(connectionId);
         lock (_clients)
         {
            VDClient client;
            if (viClient == null)
            {
               _clients.Remove(connectionId);
               return null;
            }
            if (!_clients.TryGetValue(connectionId, out client) || ((VDClientImpl)client).VIClient != viClient)
            {
               client = new VDClientImpl(viClient);
               _clients[connectionId] = client;
            }
            return client;
         }
      }
   }

   /// <summary>
   /// The VDS services of one connection, all working through the connection's VimClient.
   /// </summary>
   public class VDClientImpl : VDClient
   {
      private readonly VIAutomation _viClient;

      public VDClientImpl(VIAutomation viClient)
      {
         _viClient = viClient;
         VDSwitchService = new VDSwitchServiceImpl(this);
         VDPortgroupService = new VDPortgroupServiceImpl(this);
         VDPolicyService = new VDPolicyServiceImpl(this);
      }

      public VIAutomation VIClient
      {
         get { return _viClient; }
      }

      public VimClient VdsVimClient
      {
         get { return _viClient.ConnectivityService.ViNetClient; }
      }

      public string ConnectionId
      {
         get { return _viClient.ConnectionId; }
      }

      public VDSwitchService VDSwitchService { get; private set; }

      public VDPortgroupService VDPortgroupService { get; private set; }

      public VDPolicyService VDPolicyService { get; private set; }
   }
}
