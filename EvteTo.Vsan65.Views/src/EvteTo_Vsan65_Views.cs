namespace EvteTo.Vsan65.Views
{
   using System;
   using System.Xml.Serialization;
   using EvteTo.Vim;

   /// <summary>
   ///The Vsan Object System provides interfaces to manage VSAN objects.
   /// </summary>
   public class VsanObjectSystem : VsanView
   {
      /// <summary>
      /// The client and moRef are handed to the base view. MoRef later becomes the _this target of
      /// every request that this class sends.
      /// </summary>
      public VsanObjectSystem(VsanClient vsanClient, ManagedObjectReference moRef) : base(vsanClient, moRef) {}
      /// <summary>
      /// Set the storage policy to the VSAN vsanObject. Note: This method will reconfigure
      /// the underlying object and may cause the object to no
      /// longer comply with the storage policy.If you need to use VsanObjectSystemService.VosSetVsanObjectPolicy,
      /// VsanObjectSystemService.VsanQueryObjectIdentities or VsanObjectSystemService.VosQueryVsanObjectInformation,
      /// you may use VsanClusterOperationContext to automate the steps to claim disks to
      /// the VSAN MO, or you can do it manually using above interfaces This interface is
      /// intended for VSAN Observer and VSAN support tools to set the policy to VSAN internal
      /// objects, such as opaque VSAN performance statistics database objects.To Use VsanObjectSystemService.VosSetVsanObjectPolicy
      /// from Perl, VsanUtil.java must be used to read in response message.The policy is
      /// applied on VSAN successfully when the method returns, but a reconfigure to the
      /// underlying storage objects may be still in progress at the time when this method
      /// returns.The result field contains the task instance whose "info.result" field is
      /// guaranteed to be a boolean. status == "success" and info.result == true indicates
      /// that the reconfigure to apply the policy succeeds.
      /// </summary>
      /// <param name="cluster">Specifies the VSAN cluster or the storage provider on which to apply the policy to the object. Please refer to VSANApi_ManagedObjectReference.</param>
      /// <param name="vsanObjectUuid">Specifies the uuid of the VSAN object to which to apply the policy. Please refer to VSANApi_ManagedObjectReference.</param>
      /// <param name="profile">Specifies the storage policy to be applied to the object.</param>
      /// <returns>This method returns a Task object with which to monitor the operation. The task is guaranteed to succeed if subsequently queryStatus() directly returns. Otherwise, tasks may complete as "error" if the operation cannot be performed successfully or "success" if the operation is successful.On task success, result field contains 'true' indicating the success of the operation.The info field contains list of tasks whose completion is necessary for the successful disk format change to go through.</returns>
      public bool VosSetVsanObjectPolicy(ManagedObjectReference cluster, string vsanObjectUuid, VirtualMachineProfileSpec profile)
      {
         // A fresh request body is built on every call, so nothing from an earlier call carries
         // over into this one.
         VsanApi_650.VosSetVsanObjectPolicyRequestType vosSetVsanObjectPolicyRequest = new VsanApi_650.VosSetVsanObjectPolicyRequestType();
         // _this names the server-side object that executes the call. It is this view's MoRef, not
         // the cluster, and putting the cluster here would address the request to a different
         // managed object.
         vosSetVsanObjectPolicyRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // The cluster travels as a separate argument from _this, converted into the binding type
         // so the serializer can emit it.
         vosSetVsanObjectPolicyRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         // The uuid string is sent as given. Any check of its format is left to the service.
         vosSetVsanObjectPolicyRequest.vsanObjectUuid = vsanObjectUuid;
         // The profile is converted from the client type to the binding type, which is the form
         // the proxy serializes.
         vosSetVsanObjectPolicyRequest.profile = (VsanApi_650.VirtualMachineProfileSpec)ToBindingType(profile);
         // The request body is wrapped in the operation's message class before the proxy call. The
         // call blocks until the reply arrives, and a service fault is raised as an exception, so
         // no return value is produced in that case.
         VsanApi_650.VosSetVsanObjectPolicyResponse1 retVal = ServiceProxy.VosSetVsanObjectPolicy(new VsanApi_650.VosSetVsanObjectPolicyRequest(vosSetVsanObjectPolicyRequest));
         // The scalar result sits in the returnval field of the inner response.
         return (bool)(retVal.VosSetVsanObjectPolicyResponse.returnval);
      }
      /// <summary>
      /// Query information needed for identifying the actual VSAN objects.Types of the
      /// VSAN objects are determined by their storage policies.In addition, this API also
      /// supports querying the health status and the space summaries of the objects specified
      /// by the uuids.
      /// </summary>
      /// <param name="cluster">Refers to the VSAN cluster.</param>
      /// <param name="objUuids">Specifies which objects to do the query on. If not set or is empty array, the API would attempt to retrieve the identity information of all objects in the VSAN cluster. In this case, if the "objTypes" is specified, then only objects of those types are included, otherwise all objects in the cluster are included.</param>
      /// <param name="objTypes">Specifies which type of objects to do the query on. This field is optional, and is ignored when "objUuids" is specified. If both are not specified, the object identity and health information of all objects are returned. If this field is specified, then only the objects whose storage policies match the summarized policy are checked.</param>
      /// <param name="includeHealth">Specifies whether the health status of returned objects is included, if this field is set to true.</param>
      /// <param name="includeObjIdentity">Specifies whether the object identities of returned objects is included, if this field is set to true.</param>
      /// <param name="includeSpaceSummary">Specifies whether the space summary of returned objects is included, if this field is set to true.</param>
      /// <returns></returns>
      public Vsan.Views.VsanObjectIdentityAndHealth VsanQueryObjectIdentities(ManagedObjectReference cluster, string[] objUuids, string[] objTypes, bool? includeHealth, bool? includeObjIdentity, bool? includeSpaceSummary)
      {
         // Each call builds its own request, so concurrent calls on one view do not share a
         // request object.
         VsanApi_650.VsanQueryObjectIdentitiesRequestType vsanQueryObjectIdentitiesRequest = new VsanApi_650.VsanQueryObjectIdentitiesRequestType();
         vsanQueryObjectIdentitiesRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         vsanQueryObjectIdentitiesRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         // Both filter arrays go through as given, with no defaulting here. Null and empty choices
         // therefore reach the service exactly as the caller passed them, and the selection rules
         // in the summary are applied there.
         vsanQueryObjectIdentitiesRequest.objUuids = objUuids;
         vsanQueryObjectIdentitiesRequest.objTypes = objTypes;
         // XmlSerializer writes a value-type member only when its companion Specified flag is
         // true. A null argument therefore leaves includeHealth out of the request entirely and
         // lets the service apply its own default, while false is sent as an explicit value. For
         // example, includeHealth = null sends no element at all, but includeHealth = false sends
         // the element with value false.
         if (includeHealth != null) {
            vsanQueryObjectIdentitiesRequest.includeHealth = (bool)includeHealth;
            // Assigning the value without raising this flag would drop it from the message, so the
            // service would see the same thing as a null argument.
            vsanQueryObjectIdentitiesRequest.includeHealthSpecified = true;
         }
         // This follows the same optional-field rule as includeHealth. Each of the three flags is
         // decided on its own, so any mix of null, true and false is sent faithfully.
         if (includeObjIdentity != null) {
            vsanQueryObjectIdentitiesRequest.includeObjIdentity = (bool)includeObjIdentity;
            vsanQueryObjectIdentitiesRequest.includeObjIdentitySpecified = true;
         }
         // This flag also follows the optional-field rule, so a null argument leaves the space
         // summary choice to the service.
         if (includeSpaceSummary != null) {
            vsanQueryObjectIdentitiesRequest.includeSpaceSummary = (bool)includeSpaceSummary;
            vsanQueryObjectIdentitiesRequest.includeSpaceSummarySpecified = true;
         }
         VsanApi_650.VsanQueryObjectIdentitiesResponse1 retVal = ServiceProxy.VsanQueryObjectIdentities(new VsanApi_650.VsanQueryObjectIdentitiesRequest(vsanQueryObjectIdentitiesRequest));
         // The returned binding object is converted back into the client view type before the
         // caller sees it.
         return (Vsan.Views.VsanObjectIdentityAndHealth)ToViewType(retVal.VsanQueryObjectIdentitiesResponse.returnval);
      }
      /// <summary>
      /// Query information that is not available in the VirtualMachineInfoEx or VirtualDisk
      /// managed object types.
      /// </summary>
      /// <param name="cluster">Refer to the VSAN cluster MO.</param>
      /// <param name="vsanObjectQuerySpecs">Specifies the array of queries against the VirtualMachine objects.</param>
      /// <returns>Index is per input object array. Shorter array might be returned.</returns>
      public Vsan.Views.VsanObjectInformation[] VosQueryVsanObjectInformation(ManagedObjectReference cluster, Vsan.Views.VsanObjectQuerySpec[] vsanObjectQuerySpecs)
      {
         VsanApi_650.VosQueryVsanObjectInformationRequestType vosQueryVsanObjectInformationRequest = new VsanApi_650.VosQueryVsanObjectInformationRequestType();
         vosQueryVsanObjectInformationRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         vosQueryVsanObjectInformationRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         // The spec array is converted as a whole, and its order is the order the service
         // receives.
         vosQueryVsanObjectInformationRequest.vsanObjectQuerySpecs = (VsanApi_650.VsanObjectQuerySpec[])ToBindingType(vsanObjectQuerySpecs);
         VsanApi_650.VosQueryVsanObjectInformationResponse retVal = ServiceProxy.VosQueryVsanObjectInformation(new VsanApi_650.VosQueryVsanObjectInformationRequest(vosQueryVsanObjectInformationRequest));
         // Array results are read from the response member itself rather than from a returnval
         // field. The result may be shorter than the spec array, so code that pairs results with
         // specs by index must check the length first.
         return (Vsan.Views.VsanObjectInformation[])ToViewType(retVal.VosQueryVsanObjectInformationResponse1);
      }
   }
   /// <summary>
   /// This view wraps the performance service object. Every request targets its MoRef and, apart
   /// from the entity type query, also names the cluster. Creating and deleting the stats object
   /// each come in a blocking form and a task-returning form.
   /// </summary>
   public class VsanPerformanceManager : VsanView
   {
      /// <summary>
      /// The client and moRef are stored by the base view. Every request from this class is
      /// addressed to that MoRef.
      /// </summary>
      public VsanPerformanceManager(VsanClient vsanClient, ManagedObjectReference moRef) : base(vsanClient, moRef) {}
      /// <summary>
      /// Set the storage policy to the VSAN performance manager stats object. Note: This
      /// method will reconfigure the underlying object and may cause the object to no longer
      /// comply with the storage policy.The policy is applied on VSAN successfully when
      /// the method returns, but a reconfigure to the underlying storage objects may be
      /// still in progress at the time when this method returns.The result field contains
      /// the task instance whose "info.result" field is guaranteed to be a boolean. status
      /// == "success" and info.result == true indicates that the reconfigure to apply the
      /// policy succeeds.
      /// </summary>
      /// <param name="cluster">Refers to the VSAN cluster.</param>
      /// <param name="profile">Specifies the storage policy to be applied to the stats object.</param>
      /// <returns>This method returns a Task object with which to monitor the operation. The task is guaranteed to succeed if subsequently queryStatus() directly returns. Otherwise, tasks may complete as "error" if the operation cannot be performed successfully or "success" if the operation is successful.On task success, result field contains 'true' indicating the success of the operation.The info field contains list of tasks whose completion is necessary for the successful disk format change to go through.</returns>
      public bool VsanPerfSetStatsObjectPolicy(ManagedObjectReference cluster, VirtualMachineProfileSpec profile)
      {
         // This applies the policy to the performance stats object, not to an arbitrary object.
         // For other objects, VsanObjectSystem.VosSetVsanObjectPolicy takes an explicit uuid.
         VsanApi_650.VsanPerfSetStatsObjectPolicyRequestType vsanPerfSetStatsObjectPolicyRequest = new VsanApi_650.VsanPerfSetStatsObjectPolicyRequestType();
         vsanPerfSetStatsObjectPolicyRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         vsanPerfSetStatsObjectPolicyRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         vsanPerfSetStatsObjectPolicyRequest.profile = (VsanApi_650.VirtualMachineProfileSpec)ToBindingType(profile);
         VsanApi_650.VsanPerfSetStatsObjectPolicyResponse1 retVal = ServiceProxy.VsanPerfSetStatsObjectPolicy(new VsanApi_650.VsanPerfSetStatsObjectPolicyRequest(vsanPerfSetStatsObjectPolicyRequest));
         // The bool is read from returnval. Errors arrive as exceptions rather than through this
         // value.
         return (bool)(retVal.VsanPerfSetStatsObjectPolicyResponse.returnval);
      }
      /// <summary>
      /// Delete the VSAN performance statistics object created by VsanPerfCreateStatsObjectRequestType.
      /// If you
      /// need to use the VsanPerfCreateStatsObjectRequestType,
      /// VsanPerfDeleteStatsObjectRequestType or VsanPerfSetStatsObjectPolicyRequestType
      /// APIs, you may use VsanClusterOperationContext to automate the steps to claim disks
      /// to the VSAN MO, or you can do it manually using above interfaces described in its
      /// section. If the operation succeeds, the VSAN performance statistics object will
      /// be deleted from the VSAN cluster.For now, to use VsanPerfDeleteStatsObjectRequestType
      /// from Perl, VsanUtil.java is required to decode the protocol stack.
      /// </summary>
      /// <param name="cluster">VSAN cluster.</param>
      /// <returns>This method returns true unless any exception is thrown.</returns>
      public bool VsanPerfDeleteStatsObject(ManagedObjectReference cluster)
      {
         // This is the blocking form of deletion. The bool arrives in the response itself, and a
         // service fault surfaces as an exception instead of a false value.
         VsanApi_650.VsanPerfDeleteStatsObjectRequestType vsanPerfDeleteStatsObjectRequest = new VsanApi_650.VsanPerfDeleteStatsObjectRequestType();
         vsanPerfDeleteStatsObjectRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         vsanPerfDeleteStatsObjectRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         VsanApi_650.VsanPerfDeleteStatsObjectResponse1 retVal = ServiceProxy.VsanPerfDeleteStatsObject(new VsanApi_650.VsanPerfDeleteStatsObjectRequest(vsanPerfDeleteStatsObjectRequest));
         return (bool)(retVal.VsanPerfDeleteStatsObjectResponse.returnval);
      }
      /// <summary>
      /// Create VSAN performance statistics object.
      /// </summary>
      /// <param name="cluster">VSAN cluster.</param>
      /// <param name="profile">Specifies the storage policy to be applied.</param>
      /// <returns>Asynchronous task for the operation. The info.result field in the Task contains the statistics object UUID. The Task status is "error" if the operation failed.</returns>
      public ManagedObjectReference VsanPerfCreateStatsObjectTask(ManagedObjectReference cluster, VirtualMachineProfileSpec profile)
      {
         // This is the task form of creation. The returned reference identifies a task, not the
         // stats object, so the object's uuid is available only after that task completes.
         // VsanPerfCreateStatsObject, by contrast, hands the uuid back directly.
         VsanApi_650.VsanPerfCreateStatsObjectTaskRequestType vsanPerfCreateStatsObjectTaskRequest = new VsanApi_650.VsanPerfCreateStatsObjectTaskRequestType();
         vsanPerfCreateStatsObjectTaskRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         vsanPerfCreateStatsObjectTaskRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         vsanPerfCreateStatsObjectTaskRequest.profile = (VsanApi_650.VirtualMachineProfileSpec)ToBindingType(profile);
         VsanApi_650.VsanPerfCreateStatsObjectTaskResponse1 retVal = ServiceProxy.VsanPerfCreateStatsObjectTask(new VsanApi_650.VsanPerfCreateStatsObjectTaskRequest(vsanPerfCreateStatsObjectTaskRequest));
         // The task reference is converted back to the Vim view type so the rest of the client can
         // use it to track the task.
         return (ManagedObjectReference)ToViewType(retVal.VsanPerfCreateStatsObjectTaskResponse.returnval);
      }
      /// <summary>
      /// Delete the VSAN performance statistics object.
      /// </summary>
      /// <param name="cluster">VSAN cluster MoRef.</param>
      /// <returns>Asynchronous task for deleting the VSAN performance stats object. Please consult $checkId for checking task status.</returns>
      public ManagedObjectReference VsanPerfDeleteStatsObjectTask(ManagedObjectReference cluster)
      {
         // This is the task form of deletion. The call returns once the task is created, so the
         // stats object may still exist when this method returns.
         VsanApi_650.VsanPerfDeleteStatsObjectTaskRequestType vsanPerfDeleteStatsObjectTaskRequest = new VsanApi_650.VsanPerfDeleteStatsObjectTaskRequestType();
         vsanPerfDeleteStatsObjectTaskRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         vsanPerfDeleteStatsObjectTaskRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         VsanApi_650.VsanPerfDeleteStatsObjectTaskResponse1 retVal = ServiceProxy.VsanPerfDeleteStatsObjectTask(new VsanApi_650.VsanPerfDeleteStatsObjectTaskRequest(vsanPerfDeleteStatsObjectTaskRequest));
         // The returned reference is a task. Completion and errors have to be read from it, not
         // from this call.
         return (ManagedObjectReference)ToViewType(retVal.VsanPerfDeleteStatsObjectTaskResponse.returnval);
      }
      /// <summary>
      /// Query true VSAN cluster health.Warning: This call creates VSAN cluster connections
      /// in the background and may not return in a timely fashion.
      /// </summary>
      /// <param name="cluster">Refer to the VSAN cluster whose performance data is being queried.</param>
      /// <returns>The return type is an array of draft versions of the result types (First element is the "normal" result).</returns>
      public EvteTo.Vim.DynamicData[] VsanPerfQueryClusterHealth(ManagedObjectReference cluster)
      {
         // Only the cluster is sent. Since the service may hold this call for a long time, the
         // send timeout of the proxy's WCF binding limits how long the caller waits.
         VsanApi_650.VsanPerfQueryClusterHealthRequestType vsanPerfQueryClusterHealthRequest = new VsanApi_650.VsanPerfQueryClusterHealthRequestType();
         vsanPerfQueryClusterHealthRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         vsanPerfQueryClusterHealthRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         VsanApi_650.VsanPerfQueryClusterHealthResponse retVal = ServiceProxy.VsanPerfQueryClusterHealth(new VsanApi_650.VsanPerfQueryClusterHealthRequest(vsanPerfQueryClusterHealthRequest));
         // The elements come back typed as the DynamicData base. Callers must test or cast each
         // element to its concrete type before using its fields.
         return (EvteTo.Vim.DynamicData[])ToViewType(retVal.VsanPerfQueryClusterHealthResponse1);
      }
      /// <summary>
      /// Gets the information of the VsanPerfCreateStatsObjectRequestType.
      /// </summary>
      /// <param name="cluster">Refer to the VSAN cluster.</param>
      /// <returns>The information of the performance stats object.</returns>
      public Vsan.Views.VsanObjectInformation VsanPerfQueryStatsObjectInformation(ManagedObjectReference cluster)
      {
         // This request names only _this and the cluster. The stats object is located by the
         // service, not by a uuid passed here.
         VsanApi_650.VsanPerfQueryStatsObjectInformationRequestType vsanPerfQueryStatsObjectInformationRequest = new VsanApi_650.VsanPerfQueryStatsObjectInformationRequestType();
         vsanPerfQueryStatsObjectInformationRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         vsanPerfQueryStatsObjectInformationRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         VsanApi_650.VsanPerfQueryStatsObjectInformationResponse1 retVal = ServiceProxy.VsanPerfQueryStatsObjectInformation(new VsanApi_650.VsanPerfQueryStatsObjectInformationRequest(vsanPerfQueryStatsObjectInformationRequest));
         // A single object description comes back, not an array, so it is read through returnval.
         return (Vsan.Views.VsanObjectInformation)ToViewType(retVal.VsanPerfQueryStatsObjectInformationResponse.returnval);
      }
      /// <summary>
      /// Query for database node information.
      /// </summary>
      /// <param name="cluster">Refer to the VSAN cluster.</param>
      /// <returns>list of database nodes information in the cluster.</returns>
      public Vsan.Views.VsanPerfNodeInformation[] VsanPerfQueryNodeInformation(ManagedObjectReference cluster)
      {
         // This request lists the database nodes of the cluster and carries only _this and the
         // cluster.
         VsanApi_650.VsanPerfQueryNodeInformationRequestType vsanPerfQueryNodeInformationRequest = new VsanApi_650.VsanPerfQueryNodeInformationRequestType();
         vsanPerfQueryNodeInformationRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         vsanPerfQueryNodeInformationRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         VsanApi_650.VsanPerfQueryNodeInformationResponse retVal = ServiceProxy.VsanPerfQueryNodeInformation(new VsanApi_650.VsanPerfQueryNodeInformationRequest(vsanPerfQueryNodeInformationRequest));
         // This array result is taken directly from the response member, as with the other
         // array-returning calls in this class.
         return (Vsan.Views.VsanPerfNodeInformation[])ToViewType(retVal.VsanPerfQueryNodeInformationResponse1);
      }
      /// <summary>
      /// Query VSAN performance statistics from the performance statistics object.
      /// </summary>
      /// <param name="querySpecs">This call supports specifying multiple query specs to request different sets of metrics.It is required to provided a entityRefId
      /// <ul  >
      /// <li  ><p  >eg A desired host uuid can be provided as querySpecs.entityRefId="host-uuid".</p>
      /// </li>
      /// <li  ><p  >eg A querySpecs.entityRefId="vscsi-lastuuid" queries all VMDK statistics. It is a EntiyId to query all VMDKs</p>
      /// </li>
      /// <li  ><p  >eg VMX disk metrics which has cacheHitRate and NumberOfBlocks can be queried with querySpecs.entityRefId="vscsi-lastuuid:virtualDisk" .</p>
      /// </li>
      /// </ul>A time range querySpecs.startTime to querySpecs.endTime can be specified if required.Specify a optional count field querySpecs.maxSample to get the number of recent samples required.
      /// We call each of this object one query spec. The querySpecs argument is a Statsquery
      /// array.Each vsanquery object specifies what metric we are asking for, the time
      /// range, and the memory group (e.x. hostuuid, vsphereworld, vm - vscsiname).
      /// NOTE: This call is expensive and perform intensive Database operations to return
      /// data.Precautions has to be taken not to over load with frequent calls
      /// </param>
      /// <param name="cluster">vsan cluster on which the statistics object is created.</param>
      /// <returns>VsanPerfEntityMetricCSV[].
      /// <br/>
      /// <p  >VsanPerfEntityMetricCSV: <br/>
      /// </p>
      /// <ul  >
      /// <li  ><p  >VsanPerfEntityRef:entityRefId -the entity for which this VsanPerfEntityMetricCSV corresponds to</p>
      /// </li>
      /// <li  ><p  >VsanPerfMetricSeriesCSV [] - stats data explained below. Will be null when there are no data to return</p>
      /// </li>
      /// <li  ><p  >String  sampleInfoCSV- give information about the start and end of the the intevral and the the sampling interval. Example output Interval：1665 [43-47] [1456530043000-1456531712000]</p>
      /// </li>
      /// </ul>
      /// <br/>
      /// <p  >If the number of samples returned for metric is z the statsvalues will be index via a time interval as described below.</p>
      /// If sampleInfoCSV for metric return is Interval：1665 [43-47] [1456530043000-1456531712000]
      /// <br/>
      /// <br/>
      /// Interval : samplingIntervalInSec
      /// <br/>
      /// [43-47] : startEntryIndex to end Entry Index
      /// <br/>
      /// 1456530043000-1456531712000 : Time memory unit
      /// <br/>
      /// <br/>
      /// <br/>
      /// Then the statValues[0] will be the value for the interval 1456530043000-1456530043000+samplingInterval because samplingInterval=1665
      /// <br/>
      /// and statValues[z-1] wll be the value for the interval
      /// <br/>
      /// 1456531712000-samplingInterval to 1456531712000 because samplingInterval = 1665
      /// <br/>
      /// <b  >The result should be always viewed on a Table.</b>
      /// <br/>
      /// <p  >In that case the time series data is the following</p>
      /// <br/>
      /// 1456530043000                  1456531708000
      /// <br/>
      /// 1456530043001                  1456531709000
      /// <br/>
      /// 1456530043200                  1456531710000
      /// <br/>
      /// 1456530043300                  1456531711000
      /// <br/>
      /// 1456530043400                  1456531712000
      /// <br/>
      /// <br/>
      /// <br/>
      /// <p  >VsanPerfMetricSeriesCSV:.<br/>
      /// </p>
      /// <ul  >
      /// <li  ><p  >String sampleInfoCSV</p>
      /// </li>
      /// <li  ><p  >{int} -Number of values</p>
      /// </li>
      /// <li  ><p  >double never used</p>
      /// </li>
      /// <li  ><p  >long always index from 0 to number of values ,ignore</p>
      /// </li>
      /// <li  ><p  >String metricId ,the metric name</p>
      /// </li>
      /// <li  ><p  >String context,explained below. the statsdata</p>
      /// </li>
      /// </ul>
      /// <br/>
      /// <p  >statValue - Array of comma seperated values seperated by ";" for Cluster level objects


      /// It is already comma seperated value
      /// <code>$result[2]-&gt;value</code>"100,0,0,0;100,0,0,0"</p>
      /// <p  >If the querySpec for that entityRefID context returns 1 metric then the statsValue will be atleast 5 unit
      /// in size
      /// that is cluster health, diskspace used, congestion, latency, iops
      /// After a split on ';' it will 2 elements each with 4 comma sepeared values
      /// [100,0,0,0;100,0,0,0]</p>
      /// <p  >This is incorrect. The 5 resultant metrics that is cluster health, diskspace used, congestion, latency, iops will have 2 comma separated values each that is 5 Array of 2 size
      /// <br/>
      /// <code>$result[2]-&gt;value</code> '50,0; 100,4; 100,0; 100,0; 100,0; '</p>
      /// <p  >so to break it down completely one should split the statValue on ';' then resultant element on ',' then the
      /// resultant element on ':' as one of the element context can be seen with an extra sub metric that is Congestion:congestion,
      /// <br/>
      /// <code>$result[2]-&gt;value</code> '50,0; 100,4; 100,0; 100,0; 100,0; '
      /// <br/>
      /// <code>$ml=$result[2]-&gt;value</code>
      /// <br/>
      /// <code>$ml =~ s/;+$//;</code>
      /// <br/>
      /// <code>@mvalues = split(/;/,$ml);</code>
      /// <br/>
      /// <br/>
      /// <code>$valuesRef = [50,0] and $valuesRef1 = [100,4]</code>
      /// <br/>
      /// <code>@valuesRef =@mvalues</code></p>
      /// <p  >for the same context description of each singly metric value units is also available under propertyDescriptions</p>
      /// <p  >it will be returned like</p>
      /// healthDescription = 'Color, 0 = green, 1 = yellow, 2 = red',
      /// <br/>
      /// overallUsageDescription === 'Bytes';
      /// <br/>
      /// congestionDescription = '0-255',
      /// <br/>
      /// latencyDescription = 'ms',
      /// <br/>
      /// iopsDescription = ''
      /// <br/>
      /// context: String = "cluster-domclient"
      /// <br/>
      /// </returns>
      public Vsan.Views.VsanPerfEntityMetricCSV[] VsanPerfQueryPerf(Vsan.Views.VsanPerfQuerySpec[] querySpecs, ManagedObjectReference cluster)
      {
         // querySpecs comes before cluster in this signature, the reverse of the other methods
         // that take a cluster.
         VsanApi_650.VsanPerfQueryPerfRequestType vsanPerfQueryPerfRequest = new VsanApi_650.VsanPerfQueryPerfRequestType();
         vsanPerfQueryPerfRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // The whole spec array is converted in one step. Nothing here checks that each spec
         // carries an entityRefId, so a missing one is reported only by the service.
         vsanPerfQueryPerfRequest.querySpecs = (VsanApi_650.VsanPerfQuerySpec[])ToBindingType(querySpecs);
         vsanPerfQueryPerfRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         VsanApi_650.VsanPerfQueryPerfResponse retVal = ServiceProxy.VsanPerfQueryPerf(new VsanApi_650.VsanPerfQueryPerfRequest(vsanPerfQueryPerfRequest));
         // One CSV entry is returned per matched entity. The metric values are left as strings,
         // and any splitting on semicolons, commas and colons is up to the caller.
         return (Vsan.Views.VsanPerfEntityMetricCSV[])ToViewType(retVal.VsanPerfQueryPerfResponse1);
      }
      /// <summary>
      /// Gets the supported entity types of VSAN.
      /// </summary>
      /// <returns>VsanPerfEntityType[].
      /// <br/>
      /// <p  >VsanPerfEntityType: <br/>
      /// </p>
      /// <ul  >
      /// <li  ><p  >name - name of the VsanLatencyMonitoredEntityType</p>
      /// </li>
      /// <li  ><p  >description - Entity description</p>
      /// </li>
      /// <li  ><p  >metrics - String [] - metrics entity will display</p>
      /// </li>
      /// <li  ><p  >label - will only contain additional string if extra metric types are defined in the entity otherwise
      /// null</p>
      /// </li>
      /// <li  ><p  >metricGroupInfo - Additional metric information if the entity returns multiple different defined values</p>
      /// </li>
      /// <li  ><ul  >
      /// metricId -the name of the additional metric to query
      /// </ul>
      /// </li>
      /// </ul>
      /// </returns>
      public Vsan.Views.VsanPerfEntityType[] VsanPerfGetSupportedEntityTypes()
      {
         // There is no cluster argument here, because the entity types are requested from the
         // performance manager itself. _this is the only field set.
         VsanApi_650.VsanPerfGetSupportedEntityTypesRequestType vsanPerfGetSupportedEntityTypesRequest = new VsanApi_650.VsanPerfGetSupportedEntityTypesRequestType();
         vsanPerfGetSupportedEntityTypesRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         VsanApi_650.VsanPerfGetSupportedEntityTypesResponse retVal = ServiceProxy.VsanPerfGetSupportedEntityTypes(new VsanApi_650.VsanPerfGetSupportedEntityTypesRequest(vsanPerfGetSupportedEntityTypesRequest));
         // This array result is read directly from the response member, not from returnval.
         return (Vsan.Views.VsanPerfEntityType[])ToViewType(retVal.VsanPerfGetSupportedEntityTypesResponse1);
      }
      /// <summary>
      /// Create the VSAN performance statistics object.
      /// 
      /// If you need to use the VsanPerfCreateStatsObjectRequestType,
      /// VsanPerfDeleteStatsObjectRequestType or VsanPerfSetStatsObjectPolicyRequestType
      /// APIs, you may use VsanClusterOperationContext to automate the steps to claim disks
      /// to the VSAN MO, or you can do it manually using above interfaces described in its
      /// section.
      /// 
      /// For now, to use either VsanPerfCreateStatsObjectRequestType or
      /// VsanPerfSetStatsObjectPolicyRequestType from Perl, VsanUtil.java is required to
      /// decode the protocol stack.
      /// 
      /// If the operation fails, an exception will be thrown.
      /// 
      /// If the operation succeeds, the VSAN performance statistics object will be created
      /// and resides in the VSAN cluster/storage provider.
      /// </summary>
      /// <param name="cluster">VSAN cluster.</param>
      /// <param name="profile">Specifies the storage policy to be applied.</param>
      /// <returns>Returns the VSAN internal UUID of the performance statistics object.</returns>
      public string VsanPerfCreateStatsObject(ManagedObjectReference cluster, VirtualMachineProfileSpec profile)
      {
         // This is the blocking form of creation. The uuid string comes straight back in the
         // response, with no task to poll.
         VsanApi_650.VsanPerfCreateStatsObjectRequestType vsanPerfCreateStatsObjectRequest = new VsanApi_650.VsanPerfCreateStatsObjectRequestType();
         vsanPerfCreateStatsObjectRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         vsanPerfCreateStatsObjectRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         vsanPerfCreateStatsObjectRequest.profile = (VsanApi_650.VirtualMachineProfileSpec)ToBindingType(profile);
         VsanApi_650.VsanPerfCreateStatsObjectResponse1 retVal = ServiceProxy.VsanPerfCreateStatsObject(new VsanApi_650.VsanPerfCreateStatsObjectRequest(vsanPerfCreateStatsObjectRequest));
         // The uuid is passed back unchanged, ready for use with the other stats object calls.
         return (string)(retVal.VsanPerfCreateStatsObjectResponse.returnval);
      }
   }
   /// <summary>
   /// This view wraps the space reporting service object. It has a single blocking query, which
   /// targets MoRef and names the cluster.
   /// </summary>
   public class VsanSpaceReportSystem : VsanView
   {
      public VsanSpaceReportSystem(VsanClient vsanClient, ManagedObjectReference moRef) : base(vsanClient, moRef) {}
      /// <param name="cluster">Referes to the VSAN cluster. This must be present but could be a wild card. If it not set, then the query certificate validation will result in error.</param>
      public Vsan.Views.VsanSpaceUsage VsanQuerySpaceUsage(ManagedObjectReference cluster)
      {
         VsanApi_650.VsanQuerySpaceUsageRequestType vsanQuerySpaceUsageRequest = new VsanApi_650.VsanQuerySpaceUsageRequestType();
         vsanQuerySpaceUsageRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // The cluster is converted and sent even when it is meant as a wild card, because the
         // service expects this field to be present.
         vsanQuerySpaceUsageRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         VsanApi_650.VsanQuerySpaceUsageResponse1 retVal = ServiceProxy.VsanQuerySpaceUsage(new VsanApi_650.VsanQuerySpaceUsageRequest(vsanQuerySpaceUsageRequest));
         // The space usage result is converted from the binding type into the client view type.
         return (Vsan.Views.VsanSpaceUsage)ToViewType(retVal.VsanQuerySpaceUsageResponse.returnval);
      }
   }
   /// <summary>
   /// This view wraps the disk format upgrade service object. The upgrade and the asynchronous
   /// preflight check return tasks, while the status query, the version query and the spec-based
   /// preflight check return their results directly.
   /// </summary>
   public class VsanUpgradeSystemEx : VsanView
   {
      public VsanUpgradeSystemEx(VsanClient vsanClient, ManagedObjectReference moRef) : base(vsanClient, moRef) {}
      /// <summary>
      /// Performs a upgrade to the VSAN cluster.Upgrade tasks in this release are specific
      /// to upgrading the cluster to increment the version to support new disk format. This
      /// version also contains tasks to retrofit the objects as per the spec using the
      /// spec argument. Versions of disk format in this release: currently disk format
      /// version is 0. A newly created VSAN cluster would start off with disk format version
      /// 1. Current support is to upgrade from disk format version 1 to version 1. All the
      /// task for upgrade are being performed only between these versions.The list can
      /// be extended for later version with needed function in further versions.NOTE:
      /// With VSAN, use this api to format disks with the most recent version supported
      /// by ESX.Setting performObjectUpgrade to true would upgrade all existing objects
      /// to the most recent version as well after formatting any disks
      /// </summary>
      /// <param name="cluster">refer to the VSAN cluster, specify parameters to upgrade the VSAN cluster.</param>
      /// <param name="performObjectUpgrade">This argument is deprecated. Use spec.performObjectUpgrade instead. Specify whether the upgrade procedure should (re)upgrade the on-disk object.format while upgrading.</param>
      /// <param name="downgradeFormat">This argument is deprecated. Use spec.downgradeFormat instead. This uses the spec.allowReducedRedundancy instead.specify if this is a downgrade operation. setting this to true would change the default operation to change the on-disk format to match the ESX version release instead of the latest known file-system format.</param>
      /// <param name="allowReducedRedundancy">Specifies if the conversion should proceed, allowing algorithms that clobber the redundancy on the objects.</param>
      /// <param name="excludeHosts">This argument is deprecated. Use spec.excludeHosts instead. Specifies hosts that should be forcefully excluded in the process. This is particularly useful in large clusters with few hosts that cannot enter maintenance mode.</param>
      /// <param name="spec">Specifies the operation to be performed precisely. This argument is optional but supplying it at an overriding argument.</param>
      /// <returns>This method returns a Task object with which to monitor the operation.</returns>
      public ManagedObjectReference PerformVsanUpgradeEx(ManagedObjectReference cluster, bool? performObjectUpgrade, bool? downgradeFormat, bool? allowReducedRedundancy, ManagedObjectReference[] excludeHosts, Vsan.Views.VsanDiskFormatConversionSpec spec)
      {
         // The request mixes the deprecated loose arguments with the newer spec. This method
         // forwards all of them and leaves their precedence to the service.
         VsanApi_650.PerformVsanUpgradeExRequestType performVsanUpgradeExRequest = new VsanApi_650.PerformVsanUpgradeExRequestType();
         performVsanUpgradeExRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         performVsanUpgradeExRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         // These deprecated flags keep the same null-versus-value rule. Only non-null arguments
         // reach the message, so a caller who relies solely on spec should pass null here rather
         // than false.
         if (performObjectUpgrade != null) {
            performVsanUpgradeExRequest.performObjectUpgrade = (bool)performObjectUpgrade;
            performVsanUpgradeExRequest.performObjectUpgradeSpecified = true;
         }
         // A false here is an explicit instruction in the request, not the same as leaving the
         // argument out. Pass null when the spec is meant to decide.
         if (downgradeFormat != null) {
            performVsanUpgradeExRequest.downgradeFormat = (bool)downgradeFormat;
            performVsanUpgradeExRequest.downgradeFormatSpecified = true;
         }
         // This follows the same rule as the flags above: the Specified flag is set only for a
         // non-null argument.
         if (allowReducedRedundancy != null) {
            performVsanUpgradeExRequest.allowReducedRedundancy = (bool)allowReducedRedundancy;
            performVsanUpgradeExRequest.allowReducedRedundancySpecified = true;
         }
         // The deprecated host list and the spec are both forwarded, and neither is merged into
         // the other here. When both are given, the service resolves any conflict between them.
         performVsanUpgradeExRequest.excludeHosts = (VsanApi_650.ManagedObjectReference[])ToBindingType(excludeHosts);
         // The spec is converted after the loose arguments but travels in the same request. Their
         // order of assignment has no effect on the message.
         performVsanUpgradeExRequest.spec = (VsanApi_650.VsanDiskFormatConversionSpec)ToBindingType(spec);
         VsanApi_650.PerformVsanUpgradeExResponse1 retVal = ServiceProxy.PerformVsanUpgradeEx(new VsanApi_650.PerformVsanUpgradeExRequest(performVsanUpgradeExRequest));
         // The returned reference is the upgrade task. The upgrade may still be running when this
         // method returns.
         return (ManagedObjectReference)ToViewType(retVal.PerformVsanUpgradeExResponse.returnval);
      }
      /// <summary>
      /// Query if an upgrade operation is executing on the VSAN cluster. This can be only
      /// done via PerformVsanUpgrade_Task call.
      /// </summary>
      /// <param name="cluster">VSAN cluster whose upgrade status is being requested.</param>
      /// <returns></returns>
      public Vsan.Views.VsanUpgradeStatusEx VsanQueryUpgradeStatusEx(ManagedObjectReference cluster)
      {
         // The status query is sent with only _this and the cluster, and the result describes any
         // upgrade running on that cluster.
         VsanApi_650.VsanQueryUpgradeStatusExRequestType vsanQueryUpgradeStatusExRequest = new VsanApi_650.VsanQueryUpgradeStatusExRequestType();
         vsanQueryUpgradeStatusExRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         vsanQueryUpgradeStatusExRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         VsanApi_650.VsanQueryUpgradeStatusExResponse1 retVal = ServiceProxy.VsanQueryUpgradeStatusEx(new VsanApi_650.VsanQueryUpgradeStatusExRequest(vsanQueryUpgradeStatusExRequest));
         return (Vsan.Views.VsanUpgradeStatusEx)ToViewType(retVal.VsanQueryUpgradeStatusExResponse.returnval);
      }
      /// <summary>
      /// This returns the supported disk format version as a plain int read from returnval, with no
      /// task involved.
      /// </summary>
      public int RetrieveSupportedVsanFormatVersion(ManagedObjectReference cluster)
      {
         VsanApi_650.RetrieveSupportedVsanFormatVersionRequestType retrieveSupportedVsanFormatVersionRequest = new VsanApi_650.RetrieveSupportedVsanFormatVersionRequestType();
         retrieveSupportedVsanFormatVersionRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         retrieveSupportedVsanFormatVersionRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         VsanApi_650.RetrieveSupportedVsanFormatVersionResponse1 retVal = ServiceProxy.RetrieveSupportedVsanFormatVersion(new VsanApi_650.RetrieveSupportedVsanFormatVersionRequest(retrieveSupportedVsanFormatVersionRequest));
         return (int)(retVal.RetrieveSupportedVsanFormatVersionResponse.returnval);
      }
      /// <summary>
      /// This version of pre-flighting checks takes the spec as an argument.
      /// </summary>
      public Vsan.Views.VsanDiskFormatConversionCheckResult PerformVsanUpgradePreflightCheckEx(ManagedObjectReference cluster, bool? downgradeFormat, Vsan.Views.VsanDiskFormatConversionSpec spec)
      {
         // This is the blocking preflight check. Its result object is returned directly, unlike
         // PerformVsanUpgradePreflightAsyncCheck_Task.
         VsanApi_650.PerformVsanUpgradePreflightCheckExRequestType performVsanUpgradePreflightCheckExRequest = new VsanApi_650.PerformVsanUpgradePreflightCheckExRequestType();
         performVsanUpgradePreflightCheckExRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         performVsanUpgradePreflightCheckExRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         // This follows the same optional-field rule as in PerformVsanUpgradeEx. A null argument
         // sends no downgradeFormat element, whereas false sends one.
         if (downgradeFormat != null) {
            performVsanUpgradePreflightCheckExRequest.downgradeFormat = (bool)downgradeFormat;
            performVsanUpgradePreflightCheckExRequest.downgradeFormatSpecified = true;
         }
         // The spec is forwarded as given, and a null spec is passed through to the conversion
         // unchanged.
         performVsanUpgradePreflightCheckExRequest.spec = (VsanApi_650.VsanDiskFormatConversionSpec)ToBindingType(spec);
         VsanApi_650.PerformVsanUpgradePreflightCheckExResponse1 retVal = ServiceProxy.PerformVsanUpgradePreflightCheckEx(new VsanApi_650.PerformVsanUpgradePreflightCheckExRequest(performVsanUpgradePreflightCheckExRequest));
         return (Vsan.Views.VsanDiskFormatConversionCheckResult)ToViewType(retVal.PerformVsanUpgradePreflightCheckExResponse.returnval);
      }
      /// <summary>
      /// Create disk format conversion preflight check and return the asynchronous task
      /// for the operation.
      /// </summary>
      /// <param name="cluster">Refer to the VSAN cluster.</param>
      /// <param name="downgradeFormat">This argument is deprecated. Use spec.downgradeFormat instead. Specifies if this is a downgrade operation. Setting this to true would change the default operation to change the on-disk format to match the ESX version release instead of the latest known file-system format.</param>
      /// <param name="spec">Specifies the operation to be performed precisely. This argument is optional but supplying it an overrides other arguments.</param>
      /// <returns>Asynchronous task for the operation.</returns>
      public ManagedObjectReference PerformVsanUpgradePreflightAsyncCheck_Task(ManagedObjectReference cluster, bool? downgradeFormat, Vsan.Views.VsanDiskFormatConversionSpec spec)
      {
         // This is the task form of the preflight check. The check result has to be read from the
         // returned task once it finishes.
         VsanApi_650.PerformVsanUpgradePreflightAsyncCheck_TaskRequestType performVsanUpgradePreflightAsyncCheck_TaskRequest = new VsanApi_650.PerformVsanUpgradePreflightAsyncCheck_TaskRequestType();
         performVsanUpgradePreflightAsyncCheck_TaskRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         performVsanUpgradePreflightAsyncCheck_TaskRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         // Only a non-null argument sets downgradeFormatSpecified. Otherwise the element is
         // omitted and the spec or service default applies.
         if (downgradeFormat != null) {
            performVsanUpgradePreflightAsyncCheck_TaskRequest.downgradeFormat = (bool)downgradeFormat;
            performVsanUpgradePreflightAsyncCheck_TaskRequest.downgradeFormatSpecified = true;
         }
         // The spec is sent alongside the optional downgradeFormat. Resolving the two is left to
         // the service.
         performVsanUpgradePreflightAsyncCheck_TaskRequest.spec = (VsanApi_650.VsanDiskFormatConversionSpec)ToBindingType(spec);
         VsanApi_650.PerformVsanUpgradePreflightAsyncCheck_TaskResponse1 retVal = ServiceProxy.PerformVsanUpgradePreflightAsyncCheck_Task(new VsanApi_650.PerformVsanUpgradePreflightAsyncCheck_TaskRequest(performVsanUpgradePreflightAsyncCheck_TaskRequest));
         // The returned reference names a task, not a check result.
         return (ManagedObjectReference)ToViewType(retVal.PerformVsanUpgradePreflightAsyncCheck_TaskResponse.returnval);
      }
   }
   /// <summary>
   ///This class contains methods to query and configure the VSAN cluster.setVsanClusterConfig
   /// is a method defined in HostVsanInternalSystem. The main purpose of this method is
   /// to set the user configurable option specified in the parameter to all the hosts
   /// in the VSAN cluster. This parameter would be obtained by calling VsanClusterGetConfig()
   /// and then based on the user input, the VSAN configuration of all the hosts in the
   /// cluster needs to be changed.The setVsanClusterConfig needs to be invoked on every
   /// host in the VSAN cluster. However, based on the individual configuration to be
   /// set, the enabled field will be propagate to all the hosts in the cluster. This
   /// is because, the VSAN configuration it transacted upon is cluster.isAutoClaimStorage.
   /// The configuration is specific to each host in the cluster except the enabled field
   /// (cluster.isAutoClaimStorage), this is first updated in the /etc/evteto/vsan/vsan-health.json,
   /// corresponding vsanSystem propagates the value in the in-memory cache of all the
   /// hosts and corresponds to VirtualCenter in-memory info about the hosts and the disks.The
   /// method has to fail in following cases:a) The VSAN cluster configuration interface
   /// does not support setting the autoclaim of storage for specific hosts. Thus, the
   /// setVsanClusterConfig on a host will always be affected for all the hosts in the
   /// cluster.b) To ensure that the storage claimed by VSAN system is consistent across
   /// the hosts in the cluster, this method has to fail if the VsanClusterGetConfig is
   /// called very close to a setVsanClusterConfig being called on a host.Autoclaim of
   /// storage is supported:/--- Can only be set if the setVsanClusterConfig call is the
   /// same as the earlier call and the sequence of the calls was in the following way:These
   /// calls are applicable in case VSAN is already enabled as well as a new setup. The
   /// only difference would be that when VSAN is enabled on the cluster, multiple hosts
   /// would call setVsanClusterConfig at almost the same time, however, as the cluster
   /// is just being formed, only one host would be calling.1. The host calls VsanClusterGetConfig(),
   /// and receives a certain cluster.isAutoClaimStorage * false/true2. The host calls
   /// setVsanClusterConfig (with clusterconfig that was returned in the #1)3. All hosts
   /// in the cluster update the /etc/evteto/vsan/vsan-health.json file with the enabled
   /// field as requested.4. All hosts read the file and update the enabled field in the
   /// VMODL object associated with the host.NotesThe above sequence is taken care of
   /// in consume callbacks when vSphere/client receives any events. VirtualCenter in-memory
   /// info about the hosts and the disks of the hosts are updated. Now, if the user calls
   /// VsanClusterGetConfig after the above steps, then VsanClusterGetConfig will return
   /// the update values.This sequence of calls ensures that even for disk-groups starting
   /// with disk0, these are correctly claimed.This can only happen if Autoclaim was enabled
   /// on the cluster from the beginning or the first enable never failed. The failure
   /// of reading the file is not handled by the consumers and thus leaves the system
   /// in an inconsistent state, which is not same with respect to all the hosts in the
   /// cluster.In case the autoclaim was disabled initially or the first enable failed
   /// (check failure 2, mentioned above), which made the cluster have an inconsistent
   /// view of the world, then an enable would not force claiming the disks which are
   /// unclaimed but making the API fail. This is because, all the hosts, which did not
   /// get the latest update of the enable field (cluster.isAutoClaimStorage), will not
   /// now honor the value set and will cause mismatch across the hosts in the cluster.
   /// Nevertheless, the configuration is successful. However, a disk-claim which is failed
   /// the first time when autoclaim was enabled would not be tried again.In other scenarios,
   /// the interface will always fail.However, once the VSAN cluster storage configuration
   /// interface support becomes available, the ESX MOs will also start supporting setting
   /// of different enabled field for the hosts and none of the errors will be seen.It
   /// is highly recommended that disk operations be not done in parallel, that is (setting
   /// the value from the #2 step and disk operation can happen on the host in parallel),
   /// this may lead to host failures.
   /// </summary>
   public class VsanVcClusterConfigSystem : VsanView
   {
      /// <summary>
      /// The client and moRef are stored by the base view. Both configuration calls here are
      /// addressed to that MoRef, with the cluster given separately.
      /// </summary>
      public VsanVcClusterConfigSystem(VsanClient vsanClient, ManagedObjectReference moRef) : base(vsanClient, moRef) {}
      /// <summary>
      /// Retrieves the user configuration of the VSAN cluster.
      /// </summary>
      /// <param name="cluster">VSAN cluster.</param>
      /// <returns>Vsan configurations.</returns>
      public Vsan.Views.VsanConfigInfoEx VsanClusterGetConfig(ManagedObjectReference cluster)
      {
         // Reading the configuration changes nothing. Its result is the intended input for a later
         // VsanClusterReconfig.
         VsanApi_650.VsanClusterGetConfigRequestType vsanClusterGetConfigRequest = new VsanApi_650.VsanClusterGetConfigRequestType();
         vsanClusterGetConfigRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         vsanClusterGetConfigRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         VsanApi_650.VsanClusterGetConfigResponse1 retVal = ServiceProxy.VsanClusterGetConfig(new VsanApi_650.VsanClusterGetConfigRequest(vsanClusterGetConfigRequest));
         return (Vsan.Views.VsanConfigInfoEx)ToViewType(retVal.VsanClusterGetConfigResponse.returnval);
      }
      /// <summary>
      /// Configures the VSAN cluster.
      /// </summary>
      /// <param name="cluster">Specifies the VSAN cluster.</param>
      /// <param name="vsanReconfigSpec">Specifies the configuration to be applied.</param>
      /// <returns>Task MOR that keeps track of the configure operation of the underlying VSAN disk groups.Use the retrieved Task MOR to monitor progress of the reconfiguration task (e.g. data evacuation progress).</returns>
      public ManagedObjectReference VsanClusterReconfig(ManagedObjectReference cluster, Vsan.Views.VimVsanReconfigSpec vsanReconfigSpec)
      {
         // The reconfiguration is started here, but the returned task carries its progress and
         // outcome.
         VsanApi_650.VsanClusterReconfigRequestType vsanClusterReconfigRequest = new VsanApi_650.VsanClusterReconfigRequestType();
         vsanClusterReconfigRequest._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         vsanClusterReconfigRequest.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         // The reconfigure spec is converted as a whole. Fields left unset in it are omitted from
         // the request by the serializer.
         vsanClusterReconfigRequest.vsanReconfigSpec = (VsanApi_650.VimVsanReconfigSpec)ToBindingType(vsanReconfigSpec);
         VsanApi_650.VsanClusterReconfigResponse1 retVal = ServiceProxy.VsanClusterReconfig(new VsanApi_650.VsanClusterReconfigRequest(vsanClusterReconfigRequest));
         // The returned reference is a task, so disk group changes may still be under way when
         // this method returns.
         return (ManagedObjectReference)ToViewType(retVal.VsanClusterReconfigResponse.returnval);
      }
   }
}
