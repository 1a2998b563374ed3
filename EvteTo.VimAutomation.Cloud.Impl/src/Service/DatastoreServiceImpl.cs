/*
 * Provides cloud datastore operations for system administrators. It can look one datastore up by
 * id, list datastores from query records filtered by name or by provider VDC, and attach vSphere
 * datastores to a provider VDC. Every public method first asserts the caller is a system
 * administrator. Because the listing and adding methods are iterators, that check runs only when
 * enumeration starts. Adding works per datastore: build a reference, reload the provider VDC view
 * and append the reference, save it to the server, then re-query the relation records to return
 * the new cloud datastore. Record sizes in MB are converted to GB before each result is built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Exceptions;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using CmUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using CommonUtil = EvteTo.VimAutomation.Cloud.Util10.CommonUtil;
using ExcUtil = EvteTo.VimAutomation.Cloud.Impl.V1.ExceptionUtil;
using IdUtil = EvteTo.VimAutomation.Cloud.Impl.V1.IdUtil;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   internal class DatastoreServiceImpl : BaseServiceImpl, DatastoreService
   {
      public DatastoreServiceImpl(CIClientImpl client)
         : base(client)
      {
      }

      /// <summary>
      /// Resolves the entity by id, follows its admin datastore "alternate" link and loads that
      /// view. A missing link and a forbidden response both surface as CIEntityNotFoundException,
      /// so callers see the same not-found error either way.
      /// </summary>
      public CIDatastoreInterop GetCIDatastore(string id)
      {
         Client.ConnectivityService.AssertUserIsSysAdmin(Resources.Strings
            .CloudImpl_ExtensionServiceImpl_GetCIDatastoreById_OperationName);
         Entity entity = Client.QueryService.GetEntityById(id);
         Link link = entity.Link.Get(
            "application/vnd.evteto.admin.datastore+xml",
            "alternate");
         if (link == null)
         {
            throw new CIEntityNotFoundException(id);
         }

         Datastore childEntity;
         try
         {
            childEntity = this.Client.ConnectivityService.ViewClient.GetView<Datastore>(link.Href);
         }
         catch (CloudException ex)
         {
            // Only the forbidden minor code is translated; any other cloud error is rethrown
            // unchanged with its stack intact.
            if (ex.Error.MinorErrorCode == "ACCESS_TO_RESOURCE_IS_FORBIDDEN")
            {
               throw new CIEntityNotFoundException(id, ex);
            }

            throw;
         }

         return
            new CIDatastoreImpl(childEntity,
                                Client);
      }

      /// <summary>
      /// When CmUtil.IsEmpty reports no names, every datastore record is fetched; otherwise the
      /// names go to the query service as wildcard patterns. Each record becomes a CIDatastoreImpl
      /// with its four MB sizes converted to GB.
      /// </summary>
      public IEnumerable<CIDatastoreInterop> GetCIDatastoreStream(string[] name)
      {
         Client.ConnectivityService.AssertUserIsSysAdmin(Resources.Strings
            .CloudImpl_ExtensionServiceImpl_GetCIDatastore_OperationName);

         IEnumerable<QueryResultDatastoreRecord> datastores = CmUtil.IsEmpty(name)
            ? Client.QueryService.GetHrefRecords<QueryResultDatastoreRecord>()
            : Client.QueryService.GetHrefRecordsByWildcardNames<QueryResultDatastoreRecord>(name);

         foreach (QueryResultDatastoreRecord dtr in datastores)
         {
            CIDatastoreInterop result = new CIDatastoreImpl(dtr.Name,
                                                            dtr.Href,
                                                            Client,
                                                            dtr.DatastoreType,
                                                            UnitConverter.ConvertMBToGB(dtr.StorageMB),
                                                            UnitConverter.ConvertMBToGB(dtr.ProvisionedStorageMB),
                                                            UnitConverter.ConvertMBToGB(dtr.StorageUsedMB),
                                                            UnitConverter.ConvertMBToGB(dtr.RequestedStorageMB),
                                                            dtr.IsEnabled);
            yield return result;
         }
      }
      
      /// <summary>
      /// Builds a set of the requested provider VDC ids, then scans all datastore/provider-VDC
      /// relation records. It yields those whose provider VDC id is in the set and whose name
      /// passes the name filter, so a datastore related to two requested provider VDCs is yielded
      /// once per relation record.
      /// </summary>
      public IEnumerable<CIDatastoreInterop> GetCIDatastoreStream(IEnumerable<ProviderVdcInterop> providerVdcList,
                                                                  string[] name)
      {
         Client.ConnectivityService.AssertUserIsSysAdmin(Resources.Strings
            .CloudImpl_ExtensionServiceImpl_GetCIDatastoreByProviderVdc_OperationName);
         // The dictionary serves only as a key set: values stay null and a repeated id just
         // overwrites its entry.
         var providerVdcMap = new Dictionary<string, object>();
         foreach (ProviderVdcInterop providerVdc in providerVdcList)
         {
            providerVdcMap[providerVdc.Id] = null;
         }

         IEnumerable<QueryResultDatastoreProviderVdcRelationRecord> records = Client.QueryService.GetHrefRecords
            <QueryResultDatastoreProviderVdcRelationRecord>();
         foreach (QueryResultDatastoreProviderVdcRelationRecord record in records)
         {
            // The record holds the provider VDC as a URL, so its id is extracted with the provider
            // VDC id type name to compare against the ids gathered above.
            if (providerVdcMap.ContainsKey(IdUtil.GetIdFromUrl(
               record.ProviderVdc, ProviderVdcImpl.ApiTypeInfo.IdTypeName)))
            {
               if (FilterUtil.CheckNameFilter(record.Name,
                                              name))
               {
                  yield return this.InitCIDatastore(record);
               }
            }
         }
      }
      
      /// <summary>
      /// Requires the version-15 check and system-admin rights, then for each datastore appends its
      /// reference to the provider VDC, saves it and yields the resulting cloud datastore. A failed
      /// save is reported to the error service and the loop moves on to the next datastore. A
      /// datastore not found afterwards is reported and stops the whole loop.
      /// </summary>
      public IEnumerable<CIDatastoreInterop> AddCIDatastore(
         ProviderVdcInterop providerVdc, IList<DatastoreInterop> datastoreList)
      {
         CommonUtil.ThrowIfNotVersion15(Client,
                                        Resources.Strings.CloudImpl_DatastoreServiceImpl_AddCiDatastore_IllegalVcdVersion);
         Client.ConnectivityService.AssertUserIsSysAdmin(Resources.Strings
            .CloudImpl_ExtensionServiceImpl_AddCIDatastoreByProviderVdc_OperationName);

         // One provider VDC view object is reused for every datastore, so each pass reloads it
         // before appending.
         VELLATROProviderVdc pVdc = new VELLATROProviderVdc(providerVdc.Href, Client.ConnectivityService.ViewClient);

         foreach (DatastoreInterop datastore in datastoreList)
         {
            // append to the provider VDC datastore list
            VimObjectRef datastoreRef = this.CreateDatastoreRef(datastore);
            this.InitProviderVdcDatastoreRef(datastoreRef,
                                             pVdc);

            // update the serverData of this providervdc object in the session.
            CIException exception;
            try
            {
               // Sends the locally extended reference list to the server; it relies on
               // InitProviderVdcDatastoreRef having reloaded the view and appended the reference
               // just before.
               pVdc.UpdateServerData();
            }
            catch (CloudException ex)
            {
               // The cloud error is converted using a resource key and the connection id before it
               // is handed to the error service.
               exception =
                  ExcUtil.ConvertException(ex,
                                           "CloudImpl_ExtensionServiceImpl_AddCIDatastore_UnableToUpdateProviderVdc",
                                           this.Client.ConnectionId);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
               // if error action preference is set to continue go to the next datastore
               continue;
            }

            CIDatastoreInterop result;
            try
            {
               result = this.GetCIDatastoreByDatastoreRef(providerVdc,
                                                          datastoreRef,
                                                          datastore.Name);
            }
            catch (CIEntityNotFoundException e)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               // Unlike the save failure above, a lookup failure ends enumeration, so later
               // datastores in the list are not added.
               break;
            }

            yield return result;
         }
      }


      /// <summary>
      /// Flattens a relation record into a CIDatastoreImpl. Float MB values are truncated to long
      /// before the GB conversion, so 1536.7 MB is converted as 1536. Null sizes stay null, and a
      /// null enabled flag becomes false.
      /// </summary>
      private CIDatastoreInterop InitCIDatastore(QueryResultDatastoreProviderVdcRelationRecord record)
      {
         string name = record.Name;
         string record1 = record.Datastore;
         CIClientImpl client = this.Client;
         string datastoreType = record.DatastoreType;
         float? nullable = record.StorageMB;
         long? capacityGb = !nullable.HasValue?new long?():new long?((long)nullable.GetValueOrDefault());
         decimal? capacityGB = UnitConverter.ConvertMBToGB(capacityGb);
         nullable = record.ProvisionedStorageMB;
         long? allocatedSpace = !nullable.HasValue?new long?():new long?((long)nullable.GetValueOrDefault());
         decimal? allocatedSpaceGb = UnitConverter.ConvertMBToGB(allocatedSpace);
         nullable = record.StorageUsedMB;
         long? usedSpace = !nullable.HasValue?new long?():new long?((long)nullable.GetValueOrDefault());
         decimal? usedSpaceGB = UnitConverter.ConvertMBToGB(usedSpace);
         nullable = record.RequestedStorageMB;
         long? reservationValue = !nullable.HasValue?new long?():new long?((long)nullable.GetValueOrDefault());
         decimal? reservationGb = UnitConverter.ConvertMBToGB(reservationValue);
         bool enabled = record.IsEnabled ?? false;
         return new CIDatastoreImpl(name, record1, client, datastoreType, capacityGB, allocatedSpaceGb, usedSpaceGB, reservationGb, enabled);
      }


      /// <summary>
      /// Re-reads all relation records and returns the first one that matches the provider VDC id,
      /// the managed object reference (ignoring case) and the datastore name. If none match, it
      /// throws CIEntityNotFoundException keyed by the MoRef.
      /// </summary>
      private CIDatastoreInterop GetCIDatastoreByDatastoreRef(ProviderVdcInterop providerVdc,
                                                              VimObjectRef datastoreRef, string datastoreName)
      {
         // get the datastore relation object.
         string[] strArray = new string[1]
         {datastoreName};
         IEnumerable<QueryResultDatastoreProviderVdcRelationRecord> datastore = Client.QueryService.GetHrefRecords
            <QueryResultDatastoreProviderVdcRelationRecord>();
         foreach (QueryResultDatastoreProviderVdcRelationRecord record in datastore)
         {
            if (IdUtil.GetIdFromUrl(record.ProviderVdc, ProviderVdcImpl.ApiTypeInfo.IdTypeName) == providerVdc.Id &&
                record.Moref.Equals(datastoreRef.MoRef, StringComparison.OrdinalIgnoreCase) &&
                FilterUtil.CheckNameFilter(record.Name,
                                           strArray))
            {
               return InitCIDatastore(record);

            }
         }

         throw new CIEntityNotFoundException(datastoreRef.MoRef);
      }
      
      /// <summary>
      /// Reloads the provider VDC view so the append starts from the server's current list, then
      /// adds the reference. A load failure is converted and thrown; AddCIDatastore calls this
      /// outside its try blocks, so the exception ends that iteration.
      /// </summary>
      private void InitProviderVdcDatastoreRef(VimObjectRef datastoreRef, VELLATROProviderVdc pVdc)
      {
         try
         {
            pVdc.UpdateViewData();
         }
         catch (CloudException ex)
         {
            throw
               ExcUtil.ConvertException(ex,
                                        "CloudImpl_ExtensionServiceImpl_AddCIDatastore_UnableToRetrieveProviderVdc",
                                        this.Client.ConnectionId);
         }

         // append
         pVdc.DataStoreRefs = pVdc.DataStoreRefs ?? new VimObjectRefs();

         // The existing array is copied into a list, extended by one entry and written back as a
         // new array; there is no check for an entry that is already present.
         var existingObjects = pVdc.DataStoreRefs.VimObjectRef != null
                                                ? new List<VimObjectRef>(pVdc.DataStoreRefs.VimObjectRef)
                                                : new List<VimObjectRef>();
         existingObjects.Add(datastoreRef);
         pVdc.DataStoreRefs.VimObjectRef = existingObjects.ToArray();
      }


      /// <summary>
      /// Builds the cloud-side reference for a vSphere datastore. The MoRef value comes from the
      /// datastore id and the type is fixed to DATASTORE. The owning vCenter is looked up through
      /// the extension service so that its href and name can be filled in.
      /// </summary>
      private VimObjectRef CreateDatastoreRef(DatastoreInterop datastore)
      {
         var datastoreRef = new VimObjectRef
         {
            MoRef = new EvteTo.Vim.ManagedObjectReference(datastore.Id).Value,
            VimObjectType = "DATASTORE"
         };

         // determine the VSphere server that the datastore belongs to
         VimServer vcServer = this.Client.ExtensionService.GetVimServerByVIObjectInterop(datastore);

         datastoreRef.VimServerRef = new Reference();
         datastoreRef.VimServerRef.Href = vcServer.Href;
         datastoreRef.VimServerRef.Type = "application/vnd.evteto.admin.vmwvirtualcenter+xml";
         datastoreRef.VimServerRef.Name = vcServer.Name;
         return datastoreRef;
      }
   }
}
