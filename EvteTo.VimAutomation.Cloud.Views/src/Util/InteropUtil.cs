using System;
using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.Cloud.Views.Exceptions;
using EvteTo.VimAutomation.Cloud.Views.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Views.Util
{
   /// <summary>
   /// Reaches the VI side of cloud objects through the VI connections of the session: a
   /// VimObjectRef names a VC server (VimServerRef), an object type and a managed object id.
   /// </summary>
   public static class InteropUtil
   {
      /// <summary>
      /// The cloud object types of VimObjectRef.VimObjectType and the VI managed object type
      /// each stands for.
      /// </summary>
      private static readonly Dictionary<string, string> VimObjectTypeToMoType =
         new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
         {
            { "VIRTUAL_MACHINE", "VirtualMachine" },
            { "VIRTUAL_APP", "VirtualApp" },
            { "DATASTORE", "Datastore" },
            { "DATASTORE_CLUSTER", "StoragePod" },
            { "HOST", "HostSystem" },
            { "CLUSTER_COMPUTE_RESOURCE", "ClusterComputeResource" },
            { "RESOURCE_POOL", "ResourcePool" },
            { "NETWORK", "Network" },
            { "DV_PORTGROUP", "DistributedVirtualPortgroup" },
            { "DV_SWITCH", "VmwareDistributedVirtualSwitch" },
            { "FOLDER", "Folder" },
            { "DATACENTER", "Datacenter" },
         };

      /// <summary>
      /// The connected VI client whose server is the VC server the view stands for (same host
      /// name). No such connection throws a CloudException.
      /// </summary>
      public static VIAutomation GetViClient(VimServer vimServer)
      {
         string host = GetHost(vimServer == null ? null : vimServer.Url);
         List<VIAutomation> clients = ViCoreServiceFactory.ViCoreService.ClientManager.ClientList;
         if (clients != null && host != null)
         {
            foreach (VIAutomation client in clients)
            {
               if (string.Equals(GetHost(client.ServerUri), host, StringComparison.OrdinalIgnoreCase))
               {
                  return client;
               }
            }
         }
         throw new CloudException(Strings.Views_InteropUtil_GetViClient_ClientNotFound);
      }

      /// <summary>
      /// The VI view of the object a VimObjectRef names, with the given properties. Anything
      /// but a VimObjectRef throws ArgumentException; a failed lookup comes back as CloudException.
      /// </summary>
      public static ViewBase GetViewByRef(object vimObjectRef, CloudClient client, string[] properties)
      {
         VimObjectRef objectRef = vimObjectRef as VimObjectRef;
         if (objectRef == null)
         {
            throw new ArgumentException(Strings.Views_InteropUtil_GetViewByRef_InvalidRefType, "vimObjectRef");
         }
         try
         {
            return GetViewByType(objectRef, client, properties);
         }
         catch (CloudException)
         {
            throw;
         }
         catch (Exception e)
         {
            throw new CloudException(string.Format(Strings.Views_InteropUtil_GetViewByRef_Error, e.Message), null, e);
         }
      }

      /// <summary>
      /// The VI view for the reference, its managed object type taken from VimObjectType (an
      /// unknown type is passed on as written).
      /// </summary>
      public static ViewBase GetViewByType(VimObjectRef vimObjectRef, CloudClient client, string[] properties)
      {
         VimServer vimServer = client.GetView(vimObjectRef.VimServerRef.Href) as VimServer;
         VIAutomation viClient = GetViClient(vimServer);
         string moType;
         if (vimObjectRef.VimObjectType == null || !VimObjectTypeToMoType.TryGetValue(vimObjectRef.VimObjectType, out moType))
         {
            moType = vimObjectRef.VimObjectType;
         }
         ManagedObjectReference moRef = new ManagedObjectReference();
         moRef.Type = moType;
         moRef.Value = vimObjectRef.MoRef;
         return viClient.MoService.GetViNetView<ViewBase>(moRef.ToString(), properties);
      }

      private static string GetHost(string url)
      {
         if (string.IsNullOrEmpty(url))
         {
            return null;
         }
         Uri uri;
         if (Uri.TryCreate(url, UriKind.Absolute, out uri) && url.Contains("://"))
         {
            return uri.Host;
         }
         return url.Split('/', ':')[0];
      }
   }
}
