/*
 * Exposes remote operations on global entitlements, global session queries, global settings, host
 * or cluster trees, instant clone domain administrators, JWT tokens, licences and logon timing as
 * methods on objects bound to one server-side managed object reference. Every method takes the
 * same path: it creates the matching request-type object, sets its _this field to the WSDL form of
 * the inherited MoRef, converts each non-string argument with VIConvert.ToWsdlType, and sends the
 * wrapped request through ViewApiServiceProxy. When a value comes back it is converted with
 * VIConvert.ToVim and cast, except for a plain string, which is returned as it is. Any
 * FaultException from the call is passed to FaultUtility.HandleFault, and the exception that
 * returns is thrown in its place. These classes keep no state of their own beyond what ViewBase
 * holds, so the client side imposes no call order.
 */
namespace EvteTo.Hv {
   using System;
   using System.Xml.Serialization;
   using EvteTo.Common;
   
   #pragma warning disable 108
   #pragma warning disable 114
   
   /// <summary>
   /// Client view of the global entitlement object named by MoRef, with six methods: create, full
   /// read, single and batch summary reads, update and delete. Each makes one remote call.
   /// </summary>
   public class GlobalEntitlement
         : ViewBase {
      /// <summary>
      /// Passes the client and the reference to ViewBase unchanged; MoRef, which every method below
      /// reads, comes from there, and nothing is checked here.
      /// </summary>
      public GlobalEntitlement(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef) {
      }
      /// <summary>
      /// Sends the base description and returns the id produced by the service. The reply is
      /// converted with VIConvert.ToVim and cast to GlobalEntitlementId, and the cast throws
      /// InvalidCastException if the conversion yields any other non-null type.
      /// </summary>
      public GlobalEntitlementId GlobalEntitlement_Create(GlobalEntitlementBase @base) {
         try
         {
            var _this = new ViewApi.GlobalEntitlement_CreateRequestType();
            // Every request names its target object in _this, and the public
            // ManagedObjectReference has to be turned into the ViewApi type because the request
            // field is typed that way.
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            // The parameter is written @base because base is a C# keyword; the escape lets it keep
            // the same name as the request field it fills.
            _this.@base = (ViewApi.GlobalEntitlementBase)VIConvert.ToWsdlType(@base);
            var result = ViewApiServiceProxy.GlobalEntitlement_Create(new ViewApi.GlobalEntitlement_CreateRequest(_this));
            // The reply object wraps the payload, and returnval holds the single value sent back.
            // The ToVim call on the next line maps it back to the public type.
            var __result = result.GlobalEntitlement_CreateResponse.returnval;
		    return (GlobalEntitlementId)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            // Only FaultException is caught. Any other exception, whether from the proxy or from
            // the VIConvert conversions, propagates unchanged.
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Fetches the full information for one entitlement. The id goes through the same ToWsdlType
      /// conversion as every other typed argument before it is sent.
      /// </summary>
      public GlobalEntitlementInfo GlobalEntitlement_Get(GlobalEntitlementId id) {
         try
         {
            var _this = new ViewApi.GlobalEntitlement_GetRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.id = (ViewApi.GlobalEntitlementId)VIConvert.ToWsdlType(id);
            var result = ViewApiServiceProxy.GlobalEntitlement_Get(new ViewApi.GlobalEntitlement_GetRequest(_this));
            var __result = result.GlobalEntitlement_GetResponse.returnval;
		    return (GlobalEntitlementInfo)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Returns the summary form of one entitlement. The request is built exactly as in
      /// GlobalEntitlement_Get, and only the request and result types differ.
      /// </summary>
      public GlobalEntitlementSummaryView GlobalEntitlement_GetSummaryView(GlobalEntitlementId id) {
         try
         {
            var _this = new ViewApi.GlobalEntitlement_GetSummaryViewRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.id = (ViewApi.GlobalEntitlementId)VIConvert.ToWsdlType(id);
            var result = ViewApiServiceProxy.GlobalEntitlement_GetSummaryView(new ViewApi.GlobalEntitlement_GetSummaryViewRequest(_this));
            var __result = result.GlobalEntitlement_GetSummaryViewResponse.returnval;
		    return (GlobalEntitlementSummaryView)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Batch form of GlobalEntitlement_GetSummaryView: the whole id array is converted in one
      /// ToWsdlType call and sent in a single request, so ten ids cost one round trip rather than
      /// ten.
      /// </summary>
      public GlobalEntitlementSummaryView[] GlobalEntitlement_GetSummaryViews(GlobalEntitlementId[] ids) {
         try
         {
            var _this = new ViewApi.GlobalEntitlement_GetSummaryViewsRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.ids = (ViewApi.GlobalEntitlementId[])VIConvert.ToWsdlType(ids);
            var result = ViewApiServiceProxy.GlobalEntitlement_GetSummaryViews(new ViewApi.GlobalEntitlement_GetSummaryViewsRequest(_this));
            // Array replies are read straight from the Response1 member of the reply rather than
            // from returnval, and the whole array is converted back in one ToVim call.
            var __result = result.GlobalEntitlement_GetSummaryViewsResponse1;
		    return (GlobalEntitlementSummaryView[])VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Applies a set of key and value changes to one entitlement. Nothing is returned, so the
      /// caller learns of success only because no exception is thrown.
      /// </summary>
      public void GlobalEntitlement_Update(GlobalEntitlementId id, EvteTo.Hv.MapEntry[] updates) {
         try {
            var _this = new ViewApi.GlobalEntitlement_UpdateRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.id = (ViewApi.GlobalEntitlementId)VIConvert.ToWsdlType(id);
            _this.updates = (ViewApi.MapEntry[])VIConvert.ToWsdlType(updates);
            // The reply object is discarded; a failed update reaches the caller only through the
            // fault handling below.
            ViewApiServiceProxy.GlobalEntitlement_Update(new ViewApi.GlobalEntitlement_UpdateRequest(_this));
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Removes one entitlement by id. Like Update, it returns nothing and reports failure only as
      /// an exception.
      /// </summary>
      public void GlobalEntitlement_Delete(GlobalEntitlementId id) {
         try {
            var _this = new ViewApi.GlobalEntitlement_DeleteRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.id = (ViewApi.GlobalEntitlementId)VIConvert.ToWsdlType(id);
            ViewApiServiceProxy.GlobalEntitlement_Delete(new ViewApi.GlobalEntitlement_DeleteRequest(_this));
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
   /// <summary>
   /// Client view of the global session query object. The four QueryBy methods and QueryWithSpec
   /// return QueryResults, GetNext and Delete act on an existing QueryId, and the two count methods
   /// return arrays of per-pod counters.
   /// </summary>
   public class GlobalSessionQueryService
         : ViewBase {
      public GlobalSessionQueryService(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef) {
      }
      /// <summary>
      /// All query options travel inside the single spec object, whereas the QueryBy methods below
      /// take the filter, sort and page-size values as separate arguments.
      /// </summary>
      public QueryResults GlobalSessionQueryService_QueryWithSpec(GlobalSessionQueryServiceQuerySpec querySpec) {
         try
         {
            var _this = new ViewApi.GlobalSessionQueryService_QueryWithSpecRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.querySpec = (ViewApi.GlobalSessionQueryServiceQuerySpec)VIConvert.ToWsdlType(querySpec);
            var result = ViewApiServiceProxy.GlobalSessionQueryService_QueryWithSpec(new ViewApi.GlobalSessionQueryService_QueryWithSpecRequest(_this));
            var __result = result.GlobalSessionQueryService_QueryWithSpecResponse.returnval;
		    return (QueryResults)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Queries by user and global entitlement. Both ids are converted before sending, while
      /// sortBy and the two nullable options are written into the request directly.
      /// </summary>
      public QueryResults GlobalSessionQueryService_QueryByUser(UserOrGroupId user, GlobalEntitlementId globalEntitlement, string sortBy, System.Nullable<bool> sortDescending, System.Nullable<int> maxPageSize) {
         try
         {
            var _this = new ViewApi.GlobalSessionQueryService_QueryByUserRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.user = (ViewApi.UserOrGroupId)VIConvert.ToWsdlType(user);
            _this.globalEntitlement = (ViewApi.GlobalEntitlementId)VIConvert.ToWsdlType(globalEntitlement);
            // sortBy needs no conversion and is assigned as it stands, so a null sort key stays
            // null in the request.
            _this.sortBy = sortBy;
            // A nullable argument becomes a value plus a Specified flag. If sortDescending is
            // null, the value is false and sortDescendingSpecified is false, so the serializer can
            // leave the field out instead of sending an explicit false.
            _this.sortDescending = sortDescending.GetValueOrDefault();
            _this.sortDescendingSpecified = sortDescending.HasValue;
            // Same pattern for the page size. An argument of 50 gives maxPageSize 50 with the flag
            // true, while null gives 0 with the flag false, so a missing size is not sent as a
            // limit of zero.
            _this.maxPageSize = maxPageSize.GetValueOrDefault();
            _this.maxPageSizeSpecified = maxPageSize.HasValue;
            var result = ViewApiServiceProxy.GlobalSessionQueryService_QueryByUser(new ViewApi.GlobalSessionQueryService_QueryByUserRequest(_this));
            var __result = result.GlobalSessionQueryService_QueryByUserResponse.returnval;
		    return (QueryResults)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Same request shape as GlobalSessionQueryService_QueryByUser, with a PodId in place of the
      /// user. The sort and page-size arguments are mapped in the same way.
      /// </summary>
      public QueryResults GlobalSessionQueryService_QueryByPod(PodId pod, GlobalEntitlementId globalEntitlement, string sortBy, System.Nullable<bool> sortDescending, System.Nullable<int> maxPageSize) {
         try
         {
            var _this = new ViewApi.GlobalSessionQueryService_QueryByPodRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.pod = (ViewApi.PodId)VIConvert.ToWsdlType(pod);
            _this.globalEntitlement = (ViewApi.GlobalEntitlementId)VIConvert.ToWsdlType(globalEntitlement);
            _this.sortBy = sortBy;
            _this.sortDescending = sortDescending.GetValueOrDefault();
            // The flag again records whether the caller passed a value at all, so a null
            // sortDescending and an explicit false can be told apart.
            _this.sortDescendingSpecified = sortDescending.HasValue;
            _this.maxPageSize = maxPageSize.GetValueOrDefault();
            _this.maxPageSizeSpecified = maxPageSize.HasValue;
            var result = ViewApiServiceProxy.GlobalSessionQueryService_QueryByPod(new ViewApi.GlobalSessionQueryService_QueryByPodRequest(_this));
            var __result = result.GlobalSessionQueryService_QueryByPodResponse.returnval;
		    return (QueryResults)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Same request shape again, keyed by a DesktopId plus the global entitlement; the nullable
      /// options use the value-plus-flag mapping.
      /// </summary>
      public QueryResults GlobalSessionQueryService_QueryByDesktop(DesktopId desktop, GlobalEntitlementId globalEntitlement, string sortBy, System.Nullable<bool> sortDescending, System.Nullable<int> maxPageSize) {
         try
         {
            var _this = new ViewApi.GlobalSessionQueryService_QueryByDesktopRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.desktop = (ViewApi.DesktopId)VIConvert.ToWsdlType(desktop);
            _this.globalEntitlement = (ViewApi.GlobalEntitlementId)VIConvert.ToWsdlType(globalEntitlement);
            _this.sortBy = sortBy;
            _this.sortDescending = sortDescending.GetValueOrDefault();
            _this.sortDescendingSpecified = sortDescending.HasValue;
            _this.maxPageSize = maxPageSize.GetValueOrDefault();
            // Without this flag, an omitted maxPageSize would be indistinguishable from a
            // requested size of 0.
            _this.maxPageSizeSpecified = maxPageSize.HasValue;
            var result = ViewApiServiceProxy.GlobalSessionQueryService_QueryByDesktop(new ViewApi.GlobalSessionQueryService_QueryByDesktopRequest(_this));
            var __result = result.GlobalSessionQueryService_QueryByDesktopResponse.returnval;
		    return (QueryResults)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Same shape, keyed by a PodId sent in the pod field of the brokering-pod request type. That
      /// request type is what separates it from GlobalSessionQueryService_QueryByPod.
      /// </summary>
      public QueryResults GlobalSessionQueryService_QueryByBrokeringPod(PodId pod, GlobalEntitlementId globalEntitlement, string sortBy, System.Nullable<bool> sortDescending, System.Nullable<int> maxPageSize) {
         try
         {
            var _this = new ViewApi.GlobalSessionQueryService_QueryByBrokeringPodRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.pod = (ViewApi.PodId)VIConvert.ToWsdlType(pod);
            _this.globalEntitlement = (ViewApi.GlobalEntitlementId)VIConvert.ToWsdlType(globalEntitlement);
            _this.sortBy = sortBy;
            _this.sortDescending = sortDescending.GetValueOrDefault();
            _this.sortDescendingSpecified = sortDescending.HasValue;
            _this.maxPageSize = maxPageSize.GetValueOrDefault();
            _this.maxPageSizeSpecified = maxPageSize.HasValue;
            var result = ViewApiServiceProxy.GlobalSessionQueryService_QueryByBrokeringPod(new ViewApi.GlobalSessionQueryService_QueryByBrokeringPodRequest(_this));
            var __result = result.GlobalSessionQueryService_QueryByBrokeringPodResponse.returnval;
		    return (QueryResults)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Takes four identifiers, each converted on its own, and returns an array of counters read
      /// from Response1. Unlike the query methods it has no sort or paging arguments.
      /// </summary>
      public GlobalSessionPodSessionCounter[] GlobalSessionQueryService_GetCount(UserOrGroupId user, PodId pod, PodId brokeringPod, GlobalEntitlementId globalEntitlement) {
         try
         {
            var _this = new ViewApi.GlobalSessionQueryService_GetCountRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.user = (ViewApi.UserOrGroupId)VIConvert.ToWsdlType(user);
            _this.pod = (ViewApi.PodId)VIConvert.ToWsdlType(pod);
            // brokeringPod has the same PodId type as pod, but it fills a separate request field,
            // so swapping the two arguments compiles but sends a different request.
            _this.brokeringPod = (ViewApi.PodId)VIConvert.ToWsdlType(brokeringPod);
            _this.globalEntitlement = (ViewApi.GlobalEntitlementId)VIConvert.ToWsdlType(globalEntitlement);
            var result = ViewApiServiceProxy.GlobalSessionQueryService_GetCount(new ViewApi.GlobalSessionQueryService_GetCountRequest(_this));
            var __result = result.GlobalSessionQueryService_GetCountResponse1;
		    return (GlobalSessionPodSessionCounter[])VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Spec-based form of GlobalSessionQueryService_GetCount: the filters travel in one countSpec
      /// object, and the result is again a counter array read from Response1.
      /// </summary>
      public GlobalSessionPodSessionCounter[] GlobalSessionQueryService_GetCountWithSpec(GlobalSessionQueryServiceCountSpec countSpec) {
         try
         {
            var _this = new ViewApi.GlobalSessionQueryService_GetCountWithSpecRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.countSpec = (ViewApi.GlobalSessionQueryServiceCountSpec)VIConvert.ToWsdlType(countSpec);
            var result = ViewApiServiceProxy.GlobalSessionQueryService_GetCountWithSpec(new ViewApi.GlobalSessionQueryService_GetCountWithSpecRequest(_this));
            var __result = result.GlobalSessionQueryService_GetCountWithSpecResponse1;
		    return (GlobalSessionPodSessionCounter[])VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Fetches further QueryResults for the query named by id. This class keeps no cursor, so the
      /// caller must hold the QueryId and pass it in on each call.
      /// </summary>
      public QueryResults GlobalSessionQueryService_GetNext(QueryId id) {
         try
         {
            var _this = new ViewApi.GlobalSessionQueryService_GetNextRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.id = (ViewApi.QueryId)VIConvert.ToWsdlType(id);
            var result = ViewApiServiceProxy.GlobalSessionQueryService_GetNext(new ViewApi.GlobalSessionQueryService_GetNextRequest(_this));
            var __result = result.GlobalSessionQueryService_GetNextResponse.returnval;
		    return (QueryResults)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Sends a delete for a QueryId and returns nothing. Nothing in this class tracks which query
      /// ids are open, so ending them is left to the caller.
      /// </summary>
      public void GlobalSessionQueryService_Delete(QueryId id) {
         try {
            var _this = new ViewApi.GlobalSessionQueryService_DeleteRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.id = (ViewApi.QueryId)VIConvert.ToWsdlType(id);
            ViewApiServiceProxy.GlobalSessionQueryService_Delete(new ViewApi.GlobalSessionQueryService_DeleteRequest(_this));
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
   /// <summary>
   /// Client view of the global settings object. It has three getters that send only _this, and one
   /// update that takes a list of changes.
   /// </summary>
   public class GlobalSettings
         : ViewBase {
      public GlobalSettings(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef) {
      }
      /// <summary>
      /// Reads the pre-logon settings. The request carries no argument but the target reference.
      /// </summary>
      public GlobalPreLogonSettings GlobalSettings_GetPreLogonSettings() {
         try
         {
            var _this = new ViewApi.GlobalSettings_GetPreLogonSettingsRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            var result = ViewApiServiceProxy.GlobalSettings_GetPreLogonSettings(new ViewApi.GlobalSettings_GetPreLogonSettingsRequest(_this));
            var __result = result.GlobalSettings_GetPreLogonSettingsResponse.returnval;
		    return (GlobalPreLogonSettings)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Reads the feature settings, built exactly like the other parameterless getters.
      /// </summary>
      public GlobalFeatureSettings GlobalSettings_GetFeatureSettings() {
         try
         {
            var _this = new ViewApi.GlobalSettings_GetFeatureSettingsRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            var result = ViewApiServiceProxy.GlobalSettings_GetFeatureSettings(new ViewApi.GlobalSettings_GetFeatureSettingsRequest(_this));
            var __result = result.GlobalSettings_GetFeatureSettingsResponse.returnval;
		    return (GlobalFeatureSettings)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Reads the full global settings record; the single returnval is converted and cast to
      /// GlobalSettingsInfo.
      /// </summary>
      public GlobalSettingsInfo GlobalSettings_Get() {
         try
         {
            var _this = new ViewApi.GlobalSettings_GetRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            var result = ViewApiServiceProxy.GlobalSettings_Get(new ViewApi.GlobalSettings_GetRequest(_this));
            var __result = result.GlobalSettings_GetResponse.returnval;
		    return (GlobalSettingsInfo)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Unlike the entitlement update, no id is sent: the changes are addressed only to the
      /// settings object named by MoRef.
      /// </summary>
      public void GlobalSettings_Update(EvteTo.Hv.MapEntry[] updates) {
         try {
            var _this = new ViewApi.GlobalSettings_UpdateRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.updates = (ViewApi.MapEntry[])VIConvert.ToWsdlType(updates);
            ViewApiServiceProxy.GlobalSettings_Update(new ViewApi.GlobalSettings_UpdateRequest(_this));
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
   /// <summary>
   /// Client view of the host or cluster object; its single method returns a tree for one
   /// datacenter.
   /// </summary>
   public class HostOrCluster
         : ViewBase {
      public HostOrCluster(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef) {
      }
      /// <summary>
      /// Sends the datacenter id and returns the HostOrClusterTreeNode from returnval, converted
      /// with one ToVim call.
      /// </summary>
      public HostOrClusterTreeNode HostOrCluster_GetHostOrClusterTree(DatacenterId datacenter) {
         try
         {
            var _this = new ViewApi.HostOrCluster_GetHostOrClusterTreeRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.datacenter = (ViewApi.DatacenterId)VIConvert.ToWsdlType(datacenter);
            var result = ViewApiServiceProxy.HostOrCluster_GetHostOrClusterTree(new ViewApi.HostOrCluster_GetHostOrClusterTreeRequest(_this));
            var __result = result.HostOrCluster_GetHostOrClusterTreeResponse.returnval;
		    return (HostOrClusterTreeNode)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
   
   /// <summary>
   /// Client view of the instant clone engine domain administrator object: create, get by id, list
   /// all, update and delete.
   /// </summary>
   public class InstantCloneEngineDomainAdministrator
         : ViewBase {
      public InstantCloneEngineDomainAdministrator(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef) {
      }
      /// <summary>
      /// Sends a spec and returns the id for the new administrator entry, converted and cast to its
      /// public id type.
      /// </summary>
      public InstantCloneEngineDomainAdministratorId InstantCloneEngineDomainAdministrator_Create(InstantCloneEngineDomainAdministratorSpec spec) {
         try
         {
            var _this = new ViewApi.InstantCloneEngineDomainAdministrator_CreateRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.spec = (ViewApi.InstantCloneEngineDomainAdministratorSpec)VIConvert.ToWsdlType(spec);
            var result = ViewApiServiceProxy.InstantCloneEngineDomainAdministrator_Create(new ViewApi.InstantCloneEngineDomainAdministrator_CreateRequest(_this));
            var __result = result.InstantCloneEngineDomainAdministrator_CreateResponse.returnval;
		    return (InstantCloneEngineDomainAdministratorId)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Reads one administrator entry by id, following the same request pattern as the entitlement
      /// Get.
      /// </summary>
      public InstantCloneEngineDomainAdministratorInfo InstantCloneEngineDomainAdministrator_Get(InstantCloneEngineDomainAdministratorId id) {
         try
         {
            var _this = new ViewApi.InstantCloneEngineDomainAdministrator_GetRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.id = (ViewApi.InstantCloneEngineDomainAdministratorId)VIConvert.ToWsdlType(id);
            var result = ViewApiServiceProxy.InstantCloneEngineDomainAdministrator_Get(new ViewApi.InstantCloneEngineDomainAdministrator_GetRequest(_this));
            var __result = result.InstantCloneEngineDomainAdministrator_GetResponse.returnval;
		    return (InstantCloneEngineDomainAdministratorInfo)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Takes no filter, so the request carries only _this, and the array reply is read from
      /// Response1 rather than from returnval.
      /// </summary>
      public InstantCloneEngineDomainAdministratorInfo[] InstantCloneEngineDomainAdministrator_List() {
         try
         {
            var _this = new ViewApi.InstantCloneEngineDomainAdministrator_ListRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            var result = ViewApiServiceProxy.InstantCloneEngineDomainAdministrator_List(new ViewApi.InstantCloneEngineDomainAdministrator_ListRequest(_this));
            var __result = result.InstantCloneEngineDomainAdministrator_ListResponse1;
		    return (InstantCloneEngineDomainAdministratorInfo[])VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Applies MapEntry changes to the entry named by id. There is no return value, so success
      /// means only that no exception was thrown.
      /// </summary>
      public void InstantCloneEngineDomainAdministrator_Update(InstantCloneEngineDomainAdministratorId id, EvteTo.Hv.MapEntry[] updates) {
         try {
            var _this = new ViewApi.InstantCloneEngineDomainAdministrator_UpdateRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.id = (ViewApi.InstantCloneEngineDomainAdministratorId)VIConvert.ToWsdlType(id);
            _this.updates = (ViewApi.MapEntry[])VIConvert.ToWsdlType(updates);
            ViewApiServiceProxy.InstantCloneEngineDomainAdministrator_Update(new ViewApi.InstantCloneEngineDomainAdministrator_UpdateRequest(_this));
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Deletes the entry named by id and returns nothing; faults are handled as in every other
      /// method.
      /// </summary>
      public void InstantCloneEngineDomainAdministrator_Delete(InstantCloneEngineDomainAdministratorId id) {
         try {
            var _this = new ViewApi.InstantCloneEngineDomainAdministrator_DeleteRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.id = (ViewApi.InstantCloneEngineDomainAdministratorId)VIConvert.ToWsdlType(id);
            ViewApiServiceProxy.InstantCloneEngineDomainAdministrator_Delete(new ViewApi.InstantCloneEngineDomainAdministrator_DeleteRequest(_this));
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
   
   /// <summary>
   /// Client view of the JWT token object, with one method that generates a token and one that
   /// lists public keys.
   /// </summary>
   public class JwtToken
         : ViewBase {
      public JwtToken(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef) {
      }
      /// <summary>
      /// Converts the generation spec, sends it, and returns the JwtTokenInfo converted from
      /// returnval.
      /// </summary>
      public JwtTokenInfo JwtToken_Generate(JwtTokenGenerationSpec spec) {
         try
         {
            var _this = new ViewApi.JwtToken_GenerateRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.spec = (ViewApi.JwtTokenGenerationSpec)VIConvert.ToWsdlType(spec);
            var result = ViewApiServiceProxy.JwtToken_Generate(new ViewApi.JwtToken_GenerateRequest(_this));
            var __result = result.JwtToken_GenerateResponse.returnval;
		    return (JwtTokenInfo)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// Sends only _this and returns the key array taken from Response1, converted in a single
      /// ToVim call.
      /// </summary>
      public JwtPublicKeyInfo[] JwtToken_GetPublicKeys() {
         try
         {
            var _this = new ViewApi.JwtToken_GetPublicKeysRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            var result = ViewApiServiceProxy.JwtToken_GetPublicKeys(new ViewApi.JwtToken_GetPublicKeysRequest(_this));
            var __result = result.JwtToken_GetPublicKeysResponse1;
		    return (JwtPublicKeyInfo[])VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
   /// <summary>
   /// Client view of the licence object, with one reader and one setter.
   /// </summary>
   public class License
         : ViewBase {
      public License(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef) {
      }
      /// <summary>
      /// Reads the licence information; the reply is converted and cast to LicenseInfo.
      /// </summary>
      public LicenseInfo License_Get() {
         try
         {
            var _this = new ViewApi.License_GetRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            var result = ViewApiServiceProxy.License_Get(new ViewApi.License_GetRequest(_this));
            var __result = result.License_GetResponse.returnval;
		    return (LicenseInfo)VIConvert.ToVim(__result);
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
      /// <summary>
      /// The key string is assigned into the request unconverted, since a string needs no WSDL
      /// mapping. The method returns nothing, so only an exception signals a rejected key.
      /// </summary>
      public void License_Set(string licenseKey) {
         try {
            var _this = new ViewApi.License_SetRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.licenseKey = licenseKey;
            ViewApiServiceProxy.License_Set(new ViewApi.License_SetRequest(_this));
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
   /// <summary>
   /// Client view of the logon timing object, with a single read method keyed by session.
   /// </summary>
   public class LogonTiming
         : ViewBase {
      public LogonTiming(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef) {
      }
      /// <summary>
      /// Converts the session id and returns the timing data as a string.
      /// </summary>
      public string LogonTiming_GetClientLogonTimingData(SessionId id) {
         try
         {
            var _this = new ViewApi.LogonTiming_GetClientLogonTimingDataRequestType();
            _this._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            _this.id = (ViewApi.SessionId)VIConvert.ToWsdlType(id);
            var result = ViewApiServiceProxy.LogonTiming_GetClientLogonTimingData(new ViewApi.LogonTiming_GetClientLogonTimingDataRequest(_this));
            var __result = result.LogonTiming_GetClientLogonTimingDataResponse.returnval;
		    // The payload is already a string, so it skips VIConvert.ToVim and is returned
		    // directly; a null returnval comes back as null.
		    return __result;
         }
         catch (System.ServiceModel.FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
}
