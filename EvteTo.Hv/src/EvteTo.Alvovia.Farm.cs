/*
 * Drives farm operations on the remote service: create, read, update, delete, add and remove RDS
 * servers, discover and validate installed applications, recompose, and schedule or cancel
 * maintenance. Every method fills a ViewApi request type, sets _this from the MoRef held by
 * ViewBase, and converts complex arguments with VIConvert.ToWsdlType. It sends the request through
 * ViewApiServiceProxy and converts any reply back with VIConvert.ToVim. The FarmId returned by
 * Farm_Create is the key that most other methods take. Plain string arguments go onto the request
 * without conversion. A FaultException is rethrown as the exception FaultUtility.HandleFault
 * builds.
 */
namespace EvteTo.Hv {
   using System;
   using EvteTo.Hv;
   using System.Net.Security;
   using System.Security.Authentication;
   using System.ServiceModel;

   /// <summary>
   /// Holds no state of its own; the client and managed object reference live in ViewBase.
   /// </summary>
   public class Farm : ViewBase {
      public Farm(AlvoviaClient client,
                  ManagedObjectReference moRef) :
         base(client, moRef) {
      }

      /// <summary>
      /// Sends the converted FarmSpec and returns the FarmId assigned by the service, which is the
      /// handle for the Get, Update, Delete and other calls below.
      /// </summary>
      public FarmId Farm_Create(
         FarmSpec spec) {
         try {
            ViewApi.Farm_CreateRequestType requestType =
               new ViewApi.Farm_CreateRequestType();
            // Setting _this before sending tells the service which server object performs the
            // create.
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.spec = (ViewApi.FarmSpec)VIConvert.ToWsdlType(spec);
            ViewApi.Farm_CreateResponse1 retVal =
               ViewApiServiceProxy.Farm_Create(
                                 new ViewApi.Farm_CreateRequest(requestType));
            ViewApi.FarmId result =
               retVal.Farm_CreateResponse.returnval;
            // The id comes from the returnval field of the wrapped reply and is mapped back to the
            // client-side FarmId.
            return (FarmId)VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Looks up one farm by its FarmId. It uses the same single-value reply shape as Farm_Create,
      /// read from returnval.
      /// </summary>
      public FarmInfo Farm_Get(
         FarmId id) {
         try {
            ViewApi.Farm_GetRequestType requestType =
               new ViewApi.Farm_GetRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.FarmId)VIConvert.ToWsdlType(id);
            ViewApi.Farm_GetResponse1 retVal =
               ViewApiServiceProxy.Farm_Get(
                                 new ViewApi.Farm_GetRequest(requestType));
            ViewApi.FarmInfo result =
               retVal.Farm_GetResponse.returnval;
            return (FarmInfo)VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Same steps as Farm_Get, but it returns the summary view type.
      /// </summary>
      public FarmSummaryView Farm_GetSummaryView(
         FarmId id) {
         try {
            ViewApi.Farm_GetSummaryViewRequestType requestType =
               new ViewApi.Farm_GetSummaryViewRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.FarmId)VIConvert.ToWsdlType(id);
            ViewApi.Farm_GetSummaryViewResponse1 retVal =
               ViewApiServiceProxy.Farm_GetSummaryView(
                                 new ViewApi.Farm_GetSummaryViewRequest(requestType));
            ViewApi.FarmSummaryView result =
               retVal.Farm_GetSummaryViewResponse.returnval;
            return (FarmSummaryView)VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Sends both the farm id and the array of update entries. Both are converted separately, and
      /// no value comes back.
      /// </summary>
      public void Farm_Update(
         FarmId id,
         MapEntry[] updates) {
         try {
            ViewApi.Farm_UpdateRequestType requestType =
               new ViewApi.Farm_UpdateRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.FarmId)VIConvert.ToWsdlType(id);
            // The update array is converted as a whole and sent alongside the id.
            requestType.updates = (ViewApi.MapEntry[])VIConvert.ToWsdlType(updates);
            ViewApiServiceProxy.Farm_Update(
                                 new ViewApi.Farm_UpdateRequest(requestType));
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Adds RDS servers to the farm in one request; the list of server ids is converted in a
      /// single ToWsdlType call.
      /// </summary>
      public void Farm_AddRDSServers(
         FarmId id,
         RDSServerId[] rdsServers) {
         try {
            ViewApi.Farm_AddRDSServersRequestType requestType =
               new ViewApi.Farm_AddRDSServersRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.FarmId)VIConvert.ToWsdlType(id);
            // The cast to the service's RDSServerId[] type fixes the request field's element type.
            requestType.rdsServers = (ViewApi.RDSServerId[])VIConvert.ToWsdlType(rdsServers);
            ViewApiServiceProxy.Farm_AddRDSServers(
                                 new ViewApi.Farm_AddRDSServersRequest(requestType));
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Mirror of Farm_AddRDSServers that uses the remove operation. The arguments are built in
      /// exactly the same way.
      /// </summary>
      public void Farm_RemoveRDSServers(
         FarmId id,
         RDSServerId[] rdsServers) {
         try {
            ViewApi.Farm_RemoveRDSServersRequestType requestType =
               new ViewApi.Farm_RemoveRDSServersRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.FarmId)VIConvert.ToWsdlType(id);
            requestType.rdsServers = (ViewApi.RDSServerId[])VIConvert.ToWsdlType(rdsServers);
            ViewApiServiceProxy.Farm_RemoveRDSServers(
                                 new ViewApi.Farm_RemoveRDSServersRequest(requestType));
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Sends only the farm id. Any service-side rejection surfaces as the exception from
      /// HandleFault.
      /// </summary>
      public void Farm_Delete(
         FarmId id) {
         try {
            ViewApi.Farm_DeleteRequestType requestType =
               new ViewApi.Farm_DeleteRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.FarmId)VIConvert.ToWsdlType(id);
            ViewApiServiceProxy.Farm_Delete(
                                 new ViewApi.Farm_DeleteRequest(requestType));
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Returns an array, so the reply is read from the ...Response1 property rather than from a
      /// returnval field.
      /// </summary>
      public ApplicationDiscoveryData[] Farm_DiscoverInstalledApplications(
         FarmId id) {
         try {
            ViewApi.Farm_DiscoverInstalledApplicationsRequestType requestType =
               new ViewApi.Farm_DiscoverInstalledApplicationsRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.FarmId)VIConvert.ToWsdlType(id);
            ViewApi.Farm_DiscoverInstalledApplicationsResponse retVal =
               ViewApiServiceProxy.Farm_DiscoverInstalledApplications(
                                 new ViewApi.Farm_DiscoverInstalledApplicationsRequest(requestType));
            // This array property sits directly on the response, unlike the nested returnval used
            // by the single-value methods above.
            ViewApi.ApplicationDiscoveryData[] result =
               retVal.Farm_DiscoverInstalledApplicationsResponse1;
            return (ApplicationDiscoveryData[])VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Checks the given executable paths against the farm and returns the missing-installation
      /// data. It reads an array reply in the same way as Farm_DiscoverInstalledApplications.
      /// </summary>
      public FarmMissingApplicationInstallationData[] Farm_ValidateInstalledApplications(
         FarmId id,
         System.String[] applicationExePaths) {
         try {
            ViewApi.Farm_ValidateInstalledApplicationsRequestType requestType =
               new ViewApi.Farm_ValidateInstalledApplicationsRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.FarmId)VIConvert.ToWsdlType(id);
            // The string array is assigned as it is, with no VIConvert step, because the request
            // field accepts System.String[] directly.
            requestType.applicationExePaths = applicationExePaths;
            ViewApi.Farm_ValidateInstalledApplicationsResponse retVal =
               ViewApiServiceProxy.Farm_ValidateInstalledApplications(
                                 new ViewApi.Farm_ValidateInstalledApplicationsRequest(requestType));
            ViewApi.FarmMissingApplicationInstallationData[] result =
               retVal.Farm_ValidateInstalledApplicationsResponse1;
            return (FarmMissingApplicationInstallationData[])VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Sends the farm id with a converted FarmRecomposeSpec; nothing is returned.
      /// </summary>
      public void Farm_Recompose(
         FarmId id,
         FarmRecomposeSpec spec) {
         try {
            ViewApi.Farm_RecomposeRequestType requestType =
               new ViewApi.Farm_RecomposeRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.FarmId)VIConvert.ToWsdlType(id);
            requestType.spec = (ViewApi.FarmRecomposeSpec)VIConvert.ToWsdlType(spec);
            ViewApiServiceProxy.Farm_Recompose(
                                 new ViewApi.Farm_RecomposeRequest(requestType));
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Sends the farm id with a converted FarmMaintenanceSpec, and no value comes back.
      /// </summary>
      public void Farm_ScheduleMaintenance(
         FarmId id,
         FarmMaintenanceSpec spec) {
         try {
            ViewApi.Farm_ScheduleMaintenanceRequestType requestType =
               new ViewApi.Farm_ScheduleMaintenanceRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.FarmId)VIConvert.ToWsdlType(id);
            requestType.spec = (ViewApi.FarmMaintenanceSpec)VIConvert.ToWsdlType(spec);
            ViewApiServiceProxy.Farm_ScheduleMaintenance(
                                 new ViewApi.Farm_ScheduleMaintenanceRequest(requestType));
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Takes the maintenance mode as a plain string rather than a spec type.
      /// </summary>
      public void Farm_CancelScheduleMaintenance(
         FarmId id,
         System.String maintenanceMode) {
         try {
            ViewApi.Farm_CancelScheduleMaintenanceRequestType requestType =
               new ViewApi.Farm_CancelScheduleMaintenanceRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.FarmId)VIConvert.ToWsdlType(id);
            // The string is copied onto the request without conversion.
            requestType.maintenanceMode = maintenanceMode;
            ViewApiServiceProxy.Farm_CancelScheduleMaintenance(
                                 new ViewApi.Farm_CancelScheduleMaintenanceRequest(requestType));
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Looks a farm up by naming pattern instead of by FarmId. The single FarmInfo is read from
      /// returnval.
      /// </summary>
      public FarmInfo Farm_GetByNamingPattern(
         System.String namingPattern) {
         try {
            ViewApi.Farm_GetByNamingPatternRequestType requestType =
               new ViewApi.Farm_GetByNamingPatternRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            // The pattern string is assigned directly; only _this passes through VIConvert here.
            requestType.namingPattern = namingPattern;
            ViewApi.Farm_GetByNamingPatternResponse1 retVal =
               ViewApiServiceProxy.Farm_GetByNamingPattern(
                                 new ViewApi.Farm_GetByNamingPatternRequest(requestType));
            ViewApi.FarmInfo result =
               retVal.Farm_GetByNamingPatternResponse.returnval;
            return (FarmInfo)VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
}
