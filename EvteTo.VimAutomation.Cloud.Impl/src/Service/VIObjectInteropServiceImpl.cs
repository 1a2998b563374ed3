using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using Datastore = EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore;
using ResourcePool = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.ResourcePool;
using VirtualMachine = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   /// <summary>
   /// Turns the vCenter object references the cloud server gives (server, managed object type and
   /// value) into the objects of the vCenter connections open in the session. A reference whose
   /// vCenter is not connected, or whose object that connection does not know, is left out.
   /// </summary>
   internal class VIObjectInteropServiceImpl : BaseServiceImpl
   {
      // The cloud server's names for the vCenter object types, with the type name of the managed
      // object and the key the vCenter objects use in their Uids.
      private static readonly Dictionary<string, KeyValuePair<string, string>> VimObjectTypes =
         new Dictionary<string, KeyValuePair<string, string>>(StringComparer.OrdinalIgnoreCase)
         {
            { "DATASTORE", new KeyValuePair<string, string>("Datastore", "Datastore") },
            { "RESOURCE_POOL", new KeyValuePair<string, string>("ResourcePool", "ResourcePool") },
            { "DV_PORTGROUP", new KeyValuePair<string, string>("DistributedVirtualPortgroup", "DistributedPortgroup") },
            { "DV_SWITCH", new KeyValuePair<string, string>("VmwareDistributedVirtualSwitch", "DistributedSwitch") },
            { "VIRTUAL_MACHINE", new KeyValuePair<string, string>("VirtualMachine", "VirtualMachine") },
            { "HOST", new KeyValuePair<string, string>("HostSystem", "VMHost") },
         };

      // vCenter server href -> host name of its URL, so each server view is read once.
      private readonly Dictionary<string, string> _serverHosts = new Dictionary<string, string>();

      public VIObjectInteropServiceImpl(CIClientImpl client)
         : base(client)
      {
      }

      public IEnumerable<VirtualPortGroupBase> GetVirtualPortGroup(IEnumerable<VimObjectRef> vimObjectRefs)
      {
         return GetObjects(vimObjectRefs).OfType<VirtualPortGroupBase>();
      }

      public IEnumerable<VirtualSwitchBase> GetVirtualSwitch(IEnumerable<VimObjectRef> vimObjectRefs)
      {
         return GetObjects(vimObjectRefs).OfType<VirtualSwitchBase>();
      }

      public IEnumerable<VDPortgroupInterop> GetVDPortgroup(IEnumerable<VimObjectRef> vimObjectRefs)
      {
         return GetObjects(vimObjectRefs).OfType<VDPortgroupInterop>();
      }

      public IEnumerable<VDSwitchInterop> GetVDSwitch(IEnumerable<VimObjectRef> vimObjectRefs)
      {
         return GetObjects(vimObjectRefs).OfType<VDSwitchInterop>();
      }

      public IEnumerable<VirtualMachine> GetVirtualMachine(VimObjectRef vimObjectRef)
      {
         return GetVirtualMachine(new[] { vimObjectRef });
      }

      public IEnumerable<VirtualMachine> GetVirtualMachine(IEnumerable<VimObjectRef> vimObjectRefs)
      {
         return GetObjects(vimObjectRefs).OfType<VirtualMachine>();
      }

      public IEnumerable<Datastore> GetDatastore(IEnumerable<VimObjectRef> vimObjectRefs)
      {
         return GetObjects(vimObjectRefs).OfType<Datastore>();
      }

      public IEnumerable<ResourcePool> GetResourcePool(IEnumerable<VimObjectRef> vimObjectRefs)
      {
         return GetObjects(vimObjectRefs).OfType<ResourcePool>();
      }

      /// <summary>
      /// Builds the Uid the object has under every open connection to its vCenter and returns the
      /// objects the core service knows by those Uids.
      /// </summary>
      private IEnumerable<VIObjectCore> GetObjects(IEnumerable<VimObjectRef> vimObjectRefs)
      {
         var uids = new List<string>();
         if (vimObjectRefs == null)
         {
            return new List<VIObjectCore>();
         }

         foreach (VimObjectRef vimObjectRef in vimObjectRefs)
         {
            KeyValuePair<string, string> type;
            if (vimObjectRef == null || vimObjectRef.VimServerRef == null ||
                !VimObjectTypes.TryGetValue(vimObjectRef.VimObjectType ?? "", out type))
            {
               continue;
            }

            string serverHost = GetServerHost(vimObjectRef.VimServerRef.Href);
            foreach (VIConnection connection in CoreServiceFactory.CoreService.ConnectionService.ConnectionList)
            {
               if (connection.ServiceUri != null && serverHost != null &&
                   string.Equals(connection.ServiceUri.Host, serverHost, StringComparison.OrdinalIgnoreCase))
               {
                  uids.Add(DistinguishedName.AppendRdn(connection.Id, type.Value,
                     string.Format("{0}-{1}", type.Key, vimObjectRef.MoRef)));
               }
            }
         }

         return CoreServiceFactory.CoreService.GetObjectStreamById(uids);
      }

      private string GetServerHost(string vimServerHref)
      {
         string host;
         if (!_serverHosts.TryGetValue(vimServerHref, out host))
         {
            VimServer vimServer = Client.ConnectivityService.ViewClient.GetView<VimServer>(vimServerHref);
            Uri url;
            host = Uri.TryCreate(vimServer.Url, UriKind.Absolute, out url) ? url.Host : vimServer.Url;
            _serverHosts[vimServerHref] = host;
         }

         return host;
      }
   }
}
