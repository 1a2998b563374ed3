/*
 * Maps vSphere objects and servers to the vCenter records registered in the cloud.
 * GetVimServerByVIObjectInterop matches a connection's instance UUID against virtual-center query
 * records and loads the server view; DatastoreServiceImpl relies on it when building datastore
 * references. GetVirtualCenterServer combines a server view with its query record to add version,
 * status and busy state.
 */
using System;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   internal class ExtensionServiceImpl : BaseServiceImpl, ExtensionService
   {
      private const string UuidFieldName = "uuid";

      public ExtensionServiceImpl(CIClientImpl client)
         : base(client)
      {
      }


      /// <summary>
      /// The query record is optional: when it is absent, version and status stay null and busy
      /// defaults to false.
      /// </summary>
      public CIVirtualCenterServerImpl GetVirtualCenterServer(string href)
      {
         VimServer vimServer = Client.ConnectivityService.ViewClient.GetView<VimServer>(href);

         var result =
            Client.QueryService.GetHrefRecordByView<QueryResultVirtualCenterRecord>(
               vimServer.Id, vimServer.Name,
               CIVirtualCenterServerImpl.ApiTypeInfo.IdTypeName);

         string vcVersion = null;
         string vcStatus = null;
         bool? isBusy = null;
         if (result != null)
         {
            vcVersion = result.VcVersion;
            vcStatus = result.Status;
            isBusy = result.IsBusy;
         }
         
         return new CIVirtualCenterServerImpl(vimServer.Id, vimServer.Name,
                                              vimServer.Description, vimServer.Username, vimServer.Url,
                                              vimServer.IsEnabled, vcVersion, vcStatus,
                                              vimServer.ShieldManagerHost, isBusy ?? false, vimServer.Uuid,
                                              vimServer.Href, vimServer.Type, Client, vimServer);
      }


      /// <summary>
      /// Queries virtual-center records with a uuid filter made of the instance UUID followed by
      /// '*'. It then keeps the first record whose UUID equals the instance UUID ignoring case,
      /// because the wildcard can also match longer values sharing that prefix. If none match, it
      /// throws CIVSphereServerNotFoundException.
      /// </summary>
      public VimServer GetVimServerByVIObjectInterop(VIObjectInterop viObject)
      {
         // The UUID comes from the vSphere object's own client connection, not from this cloud
         // client.
         string xmlEncodedInstanceUuid = viObject.GetClient().ConnectivityService.InstanceUuid;

         var records =
            Client.QueryService.GetHrefRecords<QueryResultVirtualCenterRecord>(
               string.Format("{0}=={1}",
                             UuidFieldName,
                             xmlEncodedInstanceUuid + '*')).GetEnumerator();

         QueryResultVirtualCenterRecord record = null;
         while (records.MoveNext())
         {
            if (records.Current.Uuid.Equals(xmlEncodedInstanceUuid, StringComparison.InvariantCultureIgnoreCase))
            {
               record = records.Current;
               break;
            }
         }
         
         if (record == null)
         {
            throw new CIVSphereServerNotFoundException(xmlEncodedInstanceUuid,
                                                       "Cloud_VAppTemplateServiceImpl_ImportVmAsVAppTemplate",
                                                       this.Client.ConnectionId);
         }

         VimServer vimServer = Client.ConnectivityService.ViewClient.GetView<VimServer>(record.Href);
         
         return vimServer;
      }

      /// <summary>
      /// Splits the object's id into a type and a value and returns only the value part.
      /// </summary>
      public static string GetMoRef(VIObjectInterop viObject)
      {
         string type;
         string value;
         MoHelper.GetTypeAndValueById(viObject.Id,out type, out value);
         return value;
      }
   }
}
