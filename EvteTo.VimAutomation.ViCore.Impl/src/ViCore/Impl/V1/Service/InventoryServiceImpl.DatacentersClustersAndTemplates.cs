/*
 * Implements datacenter, cluster, template, event and generic move operations for the inventory
 * service, all working through the shared _client and its connectivity, managed-object, task and
 * error services. The common path turns an interop object's Id into a server MoRef, wraps it in a
 * Vim managed-object view, calls the server, and rethrows any raw failure through the error
 * service under a resource key. Server tasks come back as MoRefs that are mapped to a "Task" uid
 * and fetched from the task service together with cmdlet task info. Cluster and template retrieval
 * build lazy streams from a ContainerGetter and stack optional filters on them; the List variants
 * enumerate the stream fully. MoveInventory picks a type-specific mover by the item's runtime
 * type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using ManagedObjectNotFound = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   #region type definitions

   /// <summary>
   /// Defines operations for managing the vCenter inventory structure.
   /// </summary>
   public partial class InventoryServiceImpl : InventoryService
   {
      /// <summary>
      /// <see cref="InventoryService.MoveDatacenter(DatacenterInterop, VIContainerInterop, bool)"/>
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Client-side latency/performance.")]
      public TaskInterop MoveDatacenter(DatacenterInterop datacenter,
                                                              VIContainerInterop destination,
                                                              bool isRequestedAsync)
      {
         // Check if Connected to Server.
         _client.ConnectivityService.TryVerifyIsConnected();

         // Check if same VCIP
         if (! datacenter.GetClient().Equals(_client) ||
             !destination.GetClient().Equals(_client))
         {
            // Both the datacenter and the destination must belong to this same client; a mismatch
            // on either side is rejected on the client before any server call, as an
            // invalid-argument error that carries the connection id.
            throw ExceptionHelper.CreateClientSideException("Client20_InventoryServiceImpl_MoveDatacenter_CrossServerDatacenterMove",
                                                             ErrorCategory.InvalidArgument, datacenter,
                                                             null, typeof(ViError), ResourceHelper.ResourceService,
                                                             _client.ConnectionId);
         }

         // Check if the destination is a folder in the 'vm' folder hierarchy and not inside VM folder.
         SharedParameterHelper.TryValidateDatacenterParentContainer(destination);

         // Move datacenter
         EvteTo.Vim.Folder datacenterFolder = new EvteTo.Vim.Folder(_client.ConnectivityService.ViNetClient,
                                              InteropHelper.ConvertToMoRef(destination.Id));
         // Declared outside the try so it can be assigned inside it and used afterwards; any
         // failure inside the try, including in the task lookup, is converted by the catch below.
         TaskInterop task;
         try
         {
            // Execute MoveIntoFolder_Task() method.
            var resultTask = datacenterFolder.MoveIntoFolder_Task(new[] { InteropHelper.ConvertToMoRef(datacenter.Id) });
            // The MoRef returned by MoveIntoFolder_Task is turned into a uid of type "Task" before
            // lookup; the factory attaches MoveTaskInfoImpl naming the moved datacenter and the
            // destination.
            task = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(resultTask, "Task"),
                                                   a => new MoveTaskInfoImpl(CmdletTaskNameListViCore.MOVE_DATACENTER, isRequestedAsync, new VIObjectInterop[] { datacenter }, destination));
         }
         catch (Exception e)
         {
            // Any exception at all, not only server faults, is converted into the MoveDatacenter
            // server error.
            throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_MoveDatacenter_ViError", e);
         }

         // Generate a ClientSideTask with callback that will return the updated datacenter.
         return ClientSideTaskImpl.Run(null, task, null,
                                       (t, data) => _client.MoService.GetMoById<DatacenterInterop>(datacenter.Id, true));
      }

      /// <summary>
      /// <see cref="InventoryService.NewDatacenter(VIContainerInterop, string)"/>
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Client-side latency/performance.")]
      public DatacenterInterop NewDatacenter(VIContainerInterop parentContainer,
                                             string name)
      {
         // Check if Connected to Server.
         _client.ConnectivityService.TryVerifyIsConnected();

         // Check if the destination is a folder in the 'vm' folder hierarchy and not inside VM folder.
         SharedParameterHelper.TryValidateDatacenterParentContainer(parentContainer);

         // Create new datacenter.
         DatacenterInterop datacenter;
         // The parent container was validated above, so its Id is expected to name a folder that
         // can hold datacenters.
         EvteTo.Vim.Folder parentfolder = new EvteTo.Vim.Folder(_client.ConnectivityService.ViNetClient,
                                          InteropHelper.ConvertToMoRef(parentContainer.Id));
         try
         {
            var resultMoRef = parentfolder.CreateDatacenter(name);

            // No datacenter is fetched from the server here; the result is built locally from a
            // distinguished name made of the connection id plus a "Datacenter" RDN holding the
            // string form of the new MoRef.
            datacenter = new DatacenterImpl(DistinguishedName.AppendRdn(_client.ConnectionId, "Datacenter", InteropHelper.ConvertToStringId(resultMoRef)));
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_NewDatacenter_ViError", e);
         }

         // Reached only when CreateDatacenter and the local construction both succeeded.
         return datacenter;
      }

      /// <summary>
      /// <see cref="InventoryService.RemoveDatacenter(DatacenterInterop, bool)"/>
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Client-side latency/performance.")]
      public TaskInterop RemoveDatacenter(DatacenterInterop datacenter,
                                          bool isRequestedAsync)
      {
         // Remove datacenter.
         return _client.MoService.Remove(datacenter, a => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.REMOVE_DATACENTER, isRequestedAsync));
      }

      /// <summary>
      /// <see cref="InventoryService.SetDatacenter(DatacenterInterop, string, bool)"/>
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Client-side latency/performance.")]
      public TaskInterop SetDatacenter(DatacenterInterop datacenter,
                                       string newName,
                                       bool isRequestedAsync)
      {
         // Set datacenter.
         TaskInterop task;
         // No connectivity check or same-client check is made here; the datacenter view is built
         // straight from the interop Id.
         EvteTo.Vim.Datacenter ViDatacenter = new EvteTo.Vim.Datacenter(_client.ConnectivityService.ViNetClient,
                                                  InteropHelper.ConvertToMoRef(datacenter.Id));
         try
         {
            // The new name goes through MoServiceImpl.EncodeViName before it is sent to
            // Rename_Task.
            var resultTask = ViDatacenter.Rename_Task(MoServiceImpl.EncodeViName(newName));

            // Unlike MoveDatacenter, the task info is given as a ready instance rather than as a
            // factory.
            task = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(resultTask, "Task"),
                                                   new CmdletTaskInfoImpl(CmdletTaskNameListViCore.SET_DATACENTER, isRequestedAsync));
         }
         catch (Exception e)
         {
            // Failures in the rename call or in the task lookup both end up here.
            throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_SetDatacenter_ViError", e);
         }

         // The rename may still be running on the server; the caller gets the task, not the
         // renamed datacenter.
         return task;
      }

      /// <summary>
      /// <see cref="InventoryService.GetCluster(string[], string[], List{VIContainerInterop}, bool, VMHostInterop[], VirtualMachineInterop[])"/>
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Client-side latency/performance.")]
      public List<ClusterInterop> GetCluster(string[] id, string[] name,
                                             List<VIContainerInterop> containers, bool recurse,
                                             VMHostInterop[] host = null,
                                             VirtualMachineInterop[] vm = null)
      {
         // Enumerating the whole stream here means getter or filter failures surface at this call,
         // not when GetClusterStream returns.
         return GetClusterStream(id, name, containers, recurse, host, vm).CollectStreamToList();
      }

      /// <summary>
      /// <see cref="InventoryService.GetCluster(string[], string[], List{VIContainerInterop}, bool, VMHostInterop[], VirtualMachineInterop[])"/>
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Client-side latency/performance.")]
      public IEnumerable<ClusterInterop> GetClusterStream(string[] id, string[] name,
                                                          List<VIContainerInterop> containers, bool recurse,
                                                          VMHostInterop[] host,
                                                          VirtualMachineInterop[] vm)
      {
         // Check if Connected to Server.
         _client.ConnectivityService.TryVerifyIsConnected();

         // Starts as the raw container result and is re-wrapped by each optional filter that
         // applies below.
         IEnumerable<ClusterInterop> clusterStream;

         // Collect Cluster recursively
         Dictionary<Type, ManagedClassInfo> typeMapping = new Dictionary<Type, ManagedClassInfo>()
                                                          {
                                                             { ClusterImpl.ClassInfo.Type, ClusterImpl.ClassInfo },
                                                          };

         // The type mapping holds only the cluster class, so the getter returns clusters and
         // nothing else.
         ContainerGetter<ClusterInterop> clusterGetter = new ContainerGetter<ClusterInterop>();
         // Containers are upcast to VIObjectInterop as search roots; id and name are passed
         // through as filters, and recurse decides whether the getter descends below the given
         // containers.
         clusterStream = clusterGetter.Get(_client, containers.UpcastList<VIContainerInterop, VIObjectInterop>(), recurse, id, name, typeMapping);

         // A null host array means no host filtering; a non-null array, even an empty one, is
         // handed to ApplyHostFilter.
         if (host != null)
         {
            // The filter wraps the existing stream, so host filtering composes with any id and
            // name filtering already applied.
            clusterStream = ApplyHostFilter(clusterStream, host);
         }

         // The VM filter runs after the host filter when both are given, narrowing the stream
         // further.
         if (vm != null)
         {
            clusterStream = ApplyVmFilter(clusterStream, vm);
         }

         // The returned stream may still be lazy; work left in the getter or filters runs as the
         // caller enumerates.
         return clusterStream;
      }

      /// <summary>
      /// <see cref="InventoryService.GetClusterStream(string[], string[], List{VIContainerInterop}, bool, VMHostInterop[], VirtualMachineInterop[], IList{TagInterop})"/>
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Client-side latency/performance.")]
      public IEnumerable<ClusterInterop> GetClusterStream(string[] id,
                                                          string[] name,
                                                          List<VIContainerInterop> containers,
                                                          bool recurse,
                                                          VMHostInterop[] host,
                                                          VirtualMachineInterop[] vmList,
                                                          IList<TagInterop> tagList)
      {
         // Builds the same stream as the overload without tags, so connectivity, id, name, host
         // and VM filtering all apply first.
         var vmStream = GetClusterStream(id, name, containers, recurse, host, vmList);

         // Tag filtering is the last stage and is delegated to TaggingService.
         var vmStreamFiltered = TaggingService.FilterStreamByTag(vmStream, tagList);

         return vmStreamFiltered;
      }

      /// <summary>
      /// Gets cluster DAS advanced runtime info object from server.
      /// </summary>
      /// <param name="clusterId">Id of the cluster</param>
      /// <returns>DAS advanced runtime info object</returns>
      internal ClusterDasAdvancedRuntimeInfo GetClusterDasAdvancedInfo(string clusterId)
      {
         // No connectivity check is done here; the view is built directly from the cluster id.
         ClusterComputeResource clusterView = new ClusterComputeResource(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(clusterId));
         // Stays null if the server call returns no data.
         ClusterDasAdvancedRuntimeInfo dasAdvancedRuntimeInfo = null;
         try
         {
            // Only VimException is converted below; any other exception type leaves this method
            // unchanged.
            dasAdvancedRuntimeInfo = clusterView.RetrieveDasAdvancedRuntimeInfo();
         }
         catch (VimException e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_InventoryService_GetClusterDasAdvancedInfo_ServerError", e);
         }
         // May be null when the server returned nothing.
         return dasAdvancedRuntimeInfo;
      }

      /// <summary>
      /// <see cref="InventoryService.GetTemplate"/>
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Client-side latency/performance.")]
      public List<TemplateInterop> GetTemplate(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse)
      {
         // Passes no datastore list, so template retrieval rests on the containers alone and no
         // storage-resource filter applies.
         return GetTemplateStream(id, name, containers, null, recurse).CollectStreamToList();
      }

      /// <summary>
      /// <see cref="InventoryService.GetTemplateStream"/>
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Client-side latency/performance.")]
      public IEnumerable<TemplateInterop> GetTemplateStream(string[] id, string[] name, List<VIContainerInterop> containers, List<StorageResourceInterop> datastores, bool recurse)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         // True only when the datastore list is non-empty and holds at least one datastore
         // cluster; for example [datastoreA, datastoreClusterB] gives true, while [datastoreA]
         // gives false.
         bool filterByStorageResources = !datastores.IsEmpty() && datastores.Exists(interop => interop is DatastoreClusterInterop);

         if (filterByStorageResources)
         {
            // Datastore clusters need API version 5.0, and this check runs before any template
            // lookup.
            _client.ConnectivityService.TryValidateApiVersionSupported(5, 0);
         }

         // Mapping only the template class makes every getter call below return templates alone.
         Dictionary<Type, ManagedClassInfo> typeMapping = new Dictionary<Type, ManagedClassInfo>() {
            { TemplateImpl.ClassInfo.Type, TemplateImpl.ClassInfo },
         };

         IEnumerable<TemplateInterop> templateStream;
         // Three cases: with both containers and datastores the result is their intersection; with
         // containers only, the containers are the roots; otherwise the datastore list is used as
         // the roots.
         if (!containers.IsEmpty() && !datastores.IsEmpty())
         {
            templateStream = GetTemplatesByContainerAndDatastore(id, name, containers, datastores, recurse, typeMapping);
         }
         else if (!containers.IsEmpty())
         {
            var getter = new ContainerGetter<TemplateInterop>();
            templateStream = getter.Get(_client, containers.UpcastList<VIContainerInterop, VIObjectInterop>(), recurse, id, name, typeMapping);
         }
         else
         {
            var getter = new ContainerGetter<TemplateInterop>();
            templateStream = getter.Get(_client, datastores.UpcastList<StorageResourceInterop, VIObjectInterop>(), recurse, id, name, typeMapping);
         }

         // The storage-resource filter runs on top of whichever branch produced the stream,
         // including the intersection.
         if (filterByStorageResources)
         {
            // Templates that matched by container or datastore root are kept only if they also sit
            // on one of the requested resources, directly or through a datastore cluster.
            templateStream = FilterTemplatesByStorageResources(templateStream, datastores);
         }

         return templateStream;
      }

      /// <summary>
      /// An iterator, so nothing here runs, not even the pod lookup, until the caller starts
      /// enumerating.
      /// </summary>
      private IEnumerable<TemplateInterop> FilterTemplatesByStorageResources(IEnumerable<TemplateInterop> templateStream, List<StorageResourceInterop> datastores)
      {
         // Pod views are loaded once per enumeration and then reused for every template.
         var pods = GetStoragePodViews(datastores);
         foreach (var template in templateStream)
         {
            var isMatch = false;
            // Direct match: any requested resource Id equals one of the template's DatastoreIdList
            // entries.
            isMatch |= datastores.Exists(datastore => Array.Exists(template.DatastoreIdList, datastoreId => datastoreId == datastore.Id));

            // The pod check costs more per template, so it runs only when no direct Id match was
            // found.
            if (!isMatch)
            {
               // Matches a template placed in a requested datastore cluster, using
               // StorageServiceImpl.MatchVM with the template Id.
               isMatch |= pods.Exists(pod => StorageServiceImpl.MatchVM(pod, template.Id));
            }

            if (isMatch)
            {
               // Templates keep the order of the incoming stream; non-matching ones are dropped
               // without error.
               yield return template;
            }
         }
      }

      /// <summary>
      /// Builds loaded StoragePod views for the datastore clusters in the list; plain datastores
      /// are skipped.
      /// </summary>
      private List<StoragePod> GetStoragePodViews(List<StorageResourceInterop> datastores)
      {
         List<StoragePod> pods = new List<StoragePod>();
         foreach (var datastore in datastores)
         {
            var datastoreCluster = datastore as DatastoreClusterInterop;
            if (datastoreCluster != null)
            {
               var podMoRef = InteropHelper.ConvertToMoRef(datastoreCluster.Id);
               var pod = new StoragePod(_client.ConnectivityService.ViNetClient, podMoRef);
               try
               {
                  // Loads the pod's properties from the server; the pod is added only after this
                  // succeeds, so the list never holds a view that was not loaded.
                  pod.UpdateViewData();
                  pods.Add(pod);
               }
               catch (Exception e)
               {
                  var error = _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_GetStoragePodViews_ViError", e);
                  // A datastore cluster that no longer exists on the server is skipped, and the
                  // rest of the list is still processed.
                  if (error is ManagedObjectNotFound)
                  {
                     continue;
                  }

                  // Any other converted error stops pod loading and propagates to the enumerating
                  // caller.
                  throw error;
               }
            }
         }

         // May be empty, for example when every datastore cluster was missing; then only direct Id
         // matches can succeed.
         return pods;
      }

      /// <summary>
      /// Returns templates found under both the containers and the datastores, in the order the
      /// datastore search yields them.
      /// </summary>
      private IEnumerable<TemplateInterop> GetTemplatesByContainerAndDatastore(string[] id, string[] name, List<VIContainerInterop> containers, List<StorageResourceInterop> datastores, bool recurse, Dictionary<Type, ManagedClassInfo> typeMapping)
      {
         var getter = new ContainerGetter<TemplateInterop>();
         // The container results are stored in a List because Contains below is called once per
         // datastore result and a lazy stream could not be searched again.
         var templatesByContainer = new List<TemplateInterop>(getter.Get(_client, containers.UpcastList<VIContainerInterop, VIObjectInterop>(), recurse, id, name, typeMapping));

         // Left lazy; each template is checked as it is produced.
         var templatesByDatastore = getter.Get(_client, datastores.UpcastList<StorageResourceInterop, VIObjectInterop>(), recurse, id, name, typeMapping);
         foreach (var template in templatesByDatastore)
         {
            // Membership uses the templates' own equality; a template yielded twice by the
            // datastore search is yielded twice here.
            if (templatesByContainer.Contains(template))
            {
               yield return template;
            }
         }
      }

      /// <summary>
      /// Overload of the method <see creF="Get-Event">Get-Event</see> in order to obtain event
      /// statistics about the selected inventory item.
      /// </summary>
      /// <param name="entity">Entity for which events will be returned</param>
      /// <param name="startTime">Allows getting the the events that are in the specified start time</param>
      /// <param name="finishTime">Allows getting the the events that are in the specified finish time</param>
      /// <param name="username">List of events to be filtered by username</param>
      /// <param name="maxSamples">Number of events to return</param>
      /// <param name="categoryList">List of categories of events to return</param>
      /// <param name="dataCallback">Provides a callback to read events items as they are
      /// retrieved from the server</param>
      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Client-side latency/performance.")]
      public List<System.Object> GetEvent(VIObjectInterop entity, DateTime? startTime, DateTime? finishTime,
                                   string username, int? maxSamples, IEnumerable<EventCategory> categoryList,
                                   EventDataAvailableCallback dataCallback)
      {
         if (entity != null)
         {
            // The result is discarded; this looks up the entity by Id before any filter or
            // collector is built.
            _client.MoService.GetMoById(entity.Id);
         }

         List<System.Object> events = new List<System.Object>();
         EventFilterSpec eventFilter = new EventFilterSpec();
         if (entity != null)
         {
            EventFilterSpecByEntity specByEntity = new EventFilterSpecByEntity();
            specByEntity.Entity = InteropHelper.ConvertToMoRef(entity.Id);
            // Recursion is set to self, so only events on the entity itself are requested, not
            // events on its children.
            specByEntity.Recursion = EventFilterSpecRecursionOption.self;
            eventFilter.Entity = specByEntity;
         }
         if (startTime != null || finishTime != null)
         {
            EventFilterSpecByTime timeFilter = new EventFilterSpecByTime();
            if (startTime != null)
            {
               // Times are sent in UTC; a DateTime of unspecified kind is treated as local by
               // ToUniversalTime.
               timeFilter.BeginTime = startTime.Value.ToUniversalTime();
            }
            if (finishTime != null)
            {
               timeFilter.EndTime = finishTime.Value.ToUniversalTime();
            }
            eventFilter.Time = timeFilter;
         }
         // An empty username behaves like null and adds no user filter.
         if (!string.IsNullOrEmpty(username))
         {
            EventFilterSpecByUsername userFilter = new EventFilterSpecByUsername();
            // The filter holds exactly one user.
            userFilter.UserList = new string[] { username };
            eventFilter.UserName = userFilter;
         }
         if (null != categoryList)
         {
            List<string> categoryFilter = new List<string>();
            foreach (EventCategory category in categoryList)
            {
               // Enum member names are lower-cased to form the category strings; a member named
               // Warning, for instance, would be sent as "warning".
               categoryFilter.Add(category.ToString().ToLower());
            }
            eventFilter.Category = categoryFilter.ToArray();
         }

         EvteTo.Vim.VimClient vc = _client.ConnectivityService.ViNetClient;
         // The event manager is reached through the service content of the same Vim client.
         EventManager eventManager = new EventManager(vc, vc.ServiceContent.EventManager);
         EventHistoryCollector collector = null;

         try
         {
            // Created inside the try so the finally block can destroy it; if creation fails,
            // collector stays null and nothing is destroyed.
            collector = new EventHistoryCollector(vc, eventManager.CreateCollectorForEvents(eventFilter));
            // Page size follows maxSamples clamped to 10..1000: null gives 0 then 10, 5 gives 10,
            // 50 stays 50, 5000 gives 1000.
            int pageSize = maxSamples != null ? maxSamples.Value : 0;
            pageSize = Math.Max(pageSize, 10);
            pageSize = Math.Min(pageSize, 1000);
            collector.SetCollectorPageSize(pageSize);

            // Only the latestPage property is loaded, which holds the newest events.
            collector.UpdateViewData("latestPage");

            // A null latest page is treated as an empty page.
            EvteTo.Vim.Event[] eventPage = collector.LatestPage ?? new EvteTo.Vim.Event[] { };
            //The view doesn't have event history and the collector must be refreshed. Otherwise nothing will come.
            collector.ResetCollector();

            do
            {
               // Caps each page by the samples still wanted; with maxSamples 25, 20 events
               // collected and a page of 10, only 5 are taken.
               int count = maxSamples != null ?
                  Math.Min(maxSamples.Value - events.Count, eventPage.Length) :
                  eventPage.Length;

               for (int i = 0; i < count; i++)
               {
                  // CreatedTime is turned back into local time before the event is stored or
                  // handed to the callback.
                  eventPage[i].CreatedTime = eventPage[i].CreatedTime.ToLocalTime();
                  events.Add(eventPage[i]);
                  if (dataCallback != null)
                  {
                     // The callback receives each event as it is added, so callers can process
                     // results before the whole list is built.
                     dataCallback(eventPage[i]);
                  }
               }

               // A further page is read only while more events are wanted; ReadPreviousEvents
               // steps back to older events in the collector.
               if (maxSamples == null || events.Count < maxSamples)
               {
                  // A null page is treated as empty, which ends the loop.
                  eventPage = collector.ReadPreviousEvents(pageSize) ?? new EvteTo.Vim.Event[] { };
               }
               else
               {
                  // Enough samples were collected; an empty page ends the loop.
                  eventPage = new EvteTo.Vim.Event[] { };
               }
            }
            while (eventPage.Length != 0);
         }
         catch (EvteTo.Vim.VimException e)
         {
            // Only Vim VimException is converted; other exception types pass through, though the
            // collector is still destroyed.
            throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_GetEvent_ViError", e);
         }
         finally
         {
            if (collector != null)
            {
               // Runs on success and on failure alike, so the collector is always destroyed once
               // it has been created.
               collector.DestroyCollector();
            }
         }

         // Events are in the order read: newest page first, then older pages; with maxSamples at
         // zero or below, the list is empty.
         return events;
      }

      /// <summary>
      /// <see cref="InventoryService.MoveInventory"/>
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Client-side latency/performance.")]
      public TaskInterop MoveInventory(InventoryItemInterop item, VIContainerInterop destination, bool isRequestedAsync)
      {
         // The first branch whose type test matches decides the mover; every supported branch
         // assigns the task.
         TaskInterop task = null;

         if (item is VirtualMachineInterop)
         {
            // A VM moved onto a host needs that host in the Connected state; other destinations
            // are not checked here.
            if (destination is VMHostInterop)
            {
               SharedParameterHelper.VerifyVmHostState((VMHostInterop)destination, VMHostState.Connected);
            }
            // Only the destination is given; the other move options are passed as null.
            task = _client.VmService.MoveVM((VirtualMachineInterop)item, destination, null, (VirtualDiskStorageFormat?)null, null, isRequestedAsync, null, null, null, null);
         }
         else if (item is VMHostInterop)
         {
            // The host destination is validated before ComputeResourceService moves the host.
            SharedParameterHelper.TryValidateVmHostParentContainer(destination);
            task = _client.ComputeResourceService.MoveVMHost(destination, (VMHostInterop)item, isRequestedAsync);
         }
         else if (item is Template)
         {
            // No container check is made here; validation is left to VmService.MoveTemplate.
            task = _client.VmService.MoveTemplate((TemplateInterop)item, destination, isRequestedAsync);
         }
         else if (item is ClusterInterop)
         {
            // Cluster destinations are checked with AssertValidClusterContainer before the move.
            SharedParameterHelper.AssertValidClusterContainer(destination);
            task = _client.ComputeResourceService.MoveCluster((ClusterInterop)item, destination, isRequestedAsync);
         }
         else if (item is DatacenterInterop)
         {
            SharedParameterHelper.TryValidateDatacenterParentContainer(destination);
            // MoveDatacenter repeats the parent-container check and also rejects datacenters or
            // destinations from another client.
            task = MoveDatacenter((DatacenterInterop)item, destination, isRequestedAsync);
         }
         else if (item is FolderInterop)
         {
            SharedParameterHelper.TryValidateFolderParentContainer(destination);
            // The folder destination is validated before MoveFolder runs.
            task = MoveFolder((FolderInterop)item, destination, isRequestedAsync);
         }
         else if (item is ResourcePoolInterop)
         {
            SharedParameterHelper.TryValidateResourcePoolParentContainer(destination);
            task = _client.ComputeResourceService.MoveResourcePool((ResourcePoolInterop)item, destination, isRequestedAsync);
         }
         else if (item is VAppInterop)
         {
            SharedParameterHelper.TryValidateVAppParentContainer(destination);
            // vApps are moved through the vApp service after their parent container is validated.
            task = _client.VappService.MoveVApp((VAppInterop)item, destination, isRequestedAsync);
         }
         else
         {
            // Any other item type is rejected before a server call; the message carries the item
            // name and its type name with "Impl" removed, so "DatastoreImpl" becomes "Datastore".
            throw ExceptionHelper.CreateClientSideException("Client20_InventoryServiceImpl_MoveInventory_UnsupportedItemType",
                                                             ErrorCategory.InvalidArgument, item,
                                                             null, typeof(VimException), ResourceHelper.ResourceService,
                                                             _client.ConnectionId,
                                                             item.Name, item.GetType().Name.Replace("Impl", ""));
         }

         // Null is never returned here: each branch either sets the task or throws.
         return task;
      }
   }
   #endregion
}
