/*
 * Creates virtual machines and deploys content library templates to a vCenter inventory. Both
 * NewVM overloads unpack their arguments and forward them to the broader NewVM overload.
 * DeployContentLibraryTemplate first checks server capability and its arguments, then resolves the
 * target compute resource, resource pool, folder, host and datastore through the private helpers.
 * It builds an OVF DeploymentTarget and a ResourcePoolDeploymentSpec and hands a callback from
 * DeployFromLibraryItem to ClientSideTaskImpl.Run. When the task runs, that callback calls Deploy,
 * looks up the created object, optionally applies HA/DRS settings and records every problem in the
 * task's NonTerminatingErrorList. All members share the _client connection, and the callback also
 * uses _dasDrsHelper.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service.Parameters;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm;
using VMSwapfilePolicyEnum = EvteTo.VimAutomation.ViCore.Types.V1.VMSwapfilePolicy;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using VMVersionConverter = EvteTo.VimAutomation.ViCore.Util10.VMVersionConverter;
using DatastoreImpl = EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement.DatastoreImpl;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class VmServiceImpl : VmService
   {
      #region VmService Member

      /// <summary>
      /// Legacy overload. It keeps no cores-per-socket or portgroup input, so those are supplied as
      /// fixed values when forwarding.
      /// </summary>
      [Obsolete("Use the overload that takes a NewVmParameters parameter.")]
      public TaskInterop NewVM(VMHostInterop vmHost, string name, VIContainerInterop resourceContainer, FolderInterop location, StorageResourceInterop datastore, long[] diskSizes, string[] diskPaths, VirtualDiskStorageFormat? diskStorageFormat, long memorySize, int cpuCount, bool hasFloppy, bool hasCD, string guestId, string alternateGuestName, string[] networks, OSCustomizationSpecInterop customization, bool allowNested, bool isRequestedAsync, string description, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, VMSwapfilePolicyEnum? vmSwapfilePolicy, VMVersion? vmVersion, AdvancedOption[] options)
      {
         var host = vmHost;
         var vmName = name;
         var container = resourceContainer;
         var vmLocation = location;
         var vmDatastore = datastore;
         var sizes = diskSizes;
         var paths = diskPaths;
         var format = diskStorageFormat;
         var size = memorySize;
         var count = cpuCount;
         // Fixed at one core per socket because this overload takes no cores-per-socket argument.
         const int coresPerChipSet = 1;
         var floppy = hasFloppy;
         var hasCdDrive = hasCD;
         var id = guestId;
         var guestName = alternateGuestName;
         var strings = networks;
         var specInterop = customization;
         var nested = allowNested;
         var requestedAsync = isRequestedAsync;
         var vmDescription = description;
         var priority = haRestartPriority;
         var response = haIsolationResponse;
         var level = drsAutomationLevel;
         var policyEnum = vmSwapfilePolicy;
         var version = vmVersion;
         // A missing vmVersion is passed to VMVersionConverter.ConvertToString as 0. The final
         // null takes the place that the NewVmParameters overload fills with Portgroup.
         return NewVM(host, vmName, container, vmLocation, vmDatastore, sizes, paths, format, size, count, coresPerChipSet, floppy, hasCdDrive, id, guestName, strings, specInterop, nested, requestedAsync, vmDescription, priority, response, level, policyEnum, VMVersionConverter.ConvertToString(version.HasValue ? version.GetValueOrDefault() : 0), options, null);
      }

      /// <summary>
      /// Copies each NewVmParameters property into the positional overload. A null parameters
      /// object fails on the first property read.
      /// </summary>
      public TaskInterop NewVM(NewVmParameters parameters)
      {
         return NewVM(parameters.Host, parameters.Name, parameters.ResourceContainer, parameters.Location,
            parameters.Datastore, parameters.DiskSizes, parameters.DiskPaths, parameters.DiskStorageFormat,
            parameters.MemorySize, parameters.CpuCount, parameters.CoresPerSocket, parameters.HasFloppy,
            parameters.HasCD, parameters.GuestId, parameters.AlternateGuestName, parameters.Networks,
            parameters.Customization, parameters.AllowNested, parameters.IsRequestedAsync, parameters.Description,
            parameters.HaRestartPriority, parameters.HaIsolationResponse, parameters.DrsAutomationLevel,
            parameters.VMSwapfilePolicy, parameters.HardwareVersion, parameters.Options, parameters.Portgroup);
      }

      /// <summary>
      /// Creates an EnvironmentBrowser for the compute resource and reads its datastore browser ID.
      /// It throws a ResourceUnavailable client-side exception rather than returning an empty ID.
      /// </summary>
      private string TryGetDatastoreBrowser(ComputeResourceImpl targetComputeResource)
      {
         var environmentBrowser = new EvteTo.Vim.EnvironmentBrowser(_client.ConnectivityService.ViNetClient,
            targetComputeResource.EnvironmentBrowserMoRef);
         // Only the datastoreBrowser property is fetched into the view, which keeps the server
         // round trip to that one value.
         environmentBrowser.UpdateViewData(new[] { "datastoreBrowser" });
         var datastoreBrowser = InteropHelper.ConvertToStringId(environmentBrowser.DatastoreBrowser);
         if (string.IsNullOrEmpty(datastoreBrowser))
         {
            throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
               "viCore_ServiceImpl_TryGetDatastoreBrowser_DatastoreBrowserNotPresent",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ResourceUnavailable, targetComputeResource.Id,
               null, typeof(Sdk.Types.V1.ErrorHandling.VimException.ViError), ResourceHelper.ResourceService, _client.ConnectionId, targetComputeResource.Name);
         }
         return datastoreBrowser;
      }

      /// <summary>
      /// Returns the formatted volume name of the datastore, or an empty string. A DatastoreImpl
      /// must be listed in the config target and be writable, or this throws. Any other non-null
      /// storage resource yields an empty string. A null datastore falls back to an accessible
      /// datastore taken from the config target.
      /// </summary>
      private string GetDatastoreVolumeName(EvteTo.Vim.ConfigTarget configTarget, StorageResourceInterop datastore)
      {
         string datastoreVolumeName = "";

         if (null != datastore)
         {
            if (datastore is DatastoreImpl datastoreImpl)
            {
               // Array.Find returns null when no config-target entry has the same string ID, which
               // the next check turns into an invalid-argument error.
               var targetDatastoreInfo = Array.Find(configTarget.Datastore,
                   info => InteropHelper.ConvertToStringId(info.Datastore.Datastore) == datastoreImpl.Id);

               if (targetDatastoreInfo == null)
               {
                  throw ExceptionHelper.NewInvalidArgument("ViCore_VmServiceImpl_GetDatastoreVolumeName_InvalidDatastore",
                                                         "datastore", datastoreImpl.Name);
               }

               SharedParameterHelper.AssertDatastoreIsWritable(targetDatastoreInfo, _client);

               // Only the caller-supplied name goes through EncodeDatastoreName. The fallback name
               // from the config target summary is used as read.
               datastoreVolumeName = StorageServiceImpl.EncodeDatastoreName(datastore.Name);
            }
         }
         else
         {
            var summary = GetAccessibleDatastoreFromConfigTarget(configTarget);

            if (null != summary)
            {
               datastoreVolumeName = summary.Name;
            }
         }

         // GetVolumeName is applied only to a non-empty name, so the empty string is returned when
         // nothing was found.
         if (!string.IsNullOrEmpty(datastoreVolumeName))
         {
            datastoreVolumeName = Sdk.Util10.FormattingHelper.GetVolumeName(datastoreVolumeName);
         }

         return datastoreVolumeName;
      }

      #endregion

      /// <summary>
      /// The location is converted with "as", so a FolderInterop that is not a
      /// FolderContainerInterop arrives as null. The other overload then picks a default folder for
      /// it.
      /// </summary>
      public TaskInterop DeployContentLibraryTemplate(ContentLibraryItemInterop template, VMHostInterop vmHost, string name,
            VIContainerInterop resourceContainer, FolderInterop location, StorageResourceInterop datastore,
            VirtualDiskStorageFormat? diskStorageFormat, bool isRequestedAsync, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse,
            DrsAutomationLevel? drsAutomationLevel, Type expectedResultingObjectType)
      {
         return DeployContentLibraryTemplate(template, vmHost, name, resourceContainer, location as FolderContainerInterop,
            datastore, diskStorageFormat, isRequestedAsync, haRestartPriority, haIsolationResponse, drsAutomationLevel, expectedResultingObjectType);
      }

      public TaskInterop DeployContentLibraryTemplate(ContentLibraryItemInterop template, VMHostInterop vmHost, string name,
            VIContainerInterop resourceContainer, FolderContainerInterop location, StorageResourceInterop datastore, 
            VirtualDiskStorageFormat? diskStorageFormat, bool isRequestedAsync, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, 
            DrsAutomationLevel? drsAutomationLevel, Type expectedResultingObjectType)
      {
         // Content library deployment needs API version 6.0 or later and a vCenter connection. A
         // direct host connection is rejected even when its API version is high enough.
         if (!_client.ConnectivityService.IsApiVersionSupported(6, 0) || _client.ConnectivityService.GetApiInfo().ApiType != ApiType.VirtualCenter)
         {
            throw ExceptionHelper.NewServerCapabilityUnavailableException("Content library",
               _client.ConnectionId, _client.ConnectionId);
         }

         // The expected type decides the mismatch warnings later on, so it must be assignable to
         // VApp or to VirtualMachine.
         if (!typeof(Types.V1.Inventory.VApp).IsAssignableFrom(expectedResultingObjectType) && 
               !typeof(Types.V1.Inventory.VirtualMachine).IsAssignableFrom(expectedResultingObjectType))
         {
            throw ExceptionHelper.NewInvalidArgument("ViCore_VmServiceImpl_DeployContentLibraryTemplate_InvalidExpectedObjectType", "expectedResultingObjectType");
         }

         if (resourceContainer == null)
         {
            throw new ArgumentNullException(nameof(resourceContainer));
         }

         // A host passed both as vmHost and as the resource container is ambiguous and is
         // rejected.
         if (vmHost != null && resourceContainer is VMHostInterop)
         {
            throw ExceptionHelper.NewInvalidArgument("ViCore_VmServiceImpl_CloneVm_TwoHostsPassedAsArguments", "vmHost");
         }

         // A null template returns null with no task and no connection check, but only after the
         // arguments above have passed validation.
         if (template == null)
         {
            return null;
         }

         _client.ConnectivityService.TryVerifyIsConnected();

         // The container is re-read by ID so that the following type checks and lookups use the
         // managed object as the server currently reports it.
         resourceContainer = (VIContainerInterop) _client.MoService.GetMoById(resourceContainer.Id);
         var targetComputeResource = ResolveToComputeResource(resourceContainer);
         var targetPoolId = GetTargetPoolId(resourceContainer, targetComputeResource);

         // An explicit vmHost takes precedence; otherwise the container is the host when it is
         // one.
         var targetVMHost = vmHost ?? resourceContainer as VMHostInterop;

         // With no folder given, AdjustLocation derives one from the host or, failing that, from
         // the container. A datacenter is replaced by its VM folder, because the deployment target
         // needs a folder ID.
         if (location == null)
         {
            FolderInterop newLocation = null;
            var locationInventoryItem = (InventoryItemImpl)(targetVMHost ?? resourceContainer);

            AdjustLocation(ref newLocation, locationInventoryItem);
            
            location = newLocation;
         }
         else if (location is DatacenterInterop)
         {
            location = ((DatacenterInterop) location).GetVmFolder();
         }

         // The config target is read for the compute resource and, when known, the specific host.
         // It is used to validate the datastore.
         var configTarget = _client.ComputeResourceService.TryGetConfigTarget(targetComputeResource, targetVMHost);

         string targetDatastoreId = null;
         // Only a DatastoreImpl is checked for accessibility. Any other storage resource, such as
         // a datastore cluster, is passed by ID unchanged.
         if (datastore is DatastoreImpl)
         {
            targetDatastoreId = GetDatastoreId(resourceContainer, datastore, configTarget, targetVMHost);
         }
         else if (datastore != null) // datastore cluster or datastore
         {
            // when a datastore cluster is sent to the deploy API it is accepted as it is,
            // so no validations based on the config target are made
            targetDatastoreId = datastore.Id;
         }

         // Gets the OVF LibraryItem service from the CIS client on its https connection. The cast
         // needs the connection service to be a CisConnectionServiceBase.
         var libraryItemService = ((global::EvteTo.VimAutomation.Cis.Core.Interop.V1.Service.CisConnectionServiceBase)_client.CisService
            .GetCisClient("https")
            .ConnectionService)
            .GetService<evteto.vcenter.ovf.LibraryItem>();

         var target = new evteto.vcenter.ovf.LibraryItemTypes.DeploymentTarget();

         // The host ID is set only when a host was resolved; otherwise placement is left to the
         // resource pool.
         if (targetVMHost != null)
         {
            target.SetHostId(MoHelper.GetIdValue(targetVMHost.Id));
         }

         target.SetFolderId(MoHelper.GetIdValue(location.Id));
         target.SetResourcePoolId(MoHelper.GetIdValue(targetPoolId));

         var spec = new evteto.vcenter.ovf.LibraryItemTypes.ResourcePoolDeploymentSpec();

         // An empty or null name is left unset, so the deployed object keeps the name the server
         // assigns.
         if (!string.IsNullOrEmpty(name))
         {
            spec.SetName(name);
         }

         spec.SetDefaultDatastoreId(MoHelper.GetIdValue(targetDatastoreId));

         // Maps the storage format to an OVF provisioning type. For example, Thin2GB maps to thin,
         // Thick2GB to thick, and any format not listed stays at the thick default.
         if (diskStorageFormat != null)
         {
            var diskProvisioningType = evteto.vcenter.ovf.DiskProvisioningType.thick;
            switch (diskStorageFormat)
            {
               case VirtualDiskStorageFormat.EagerZeroedThick:
                  diskProvisioningType = evteto.vcenter.ovf.DiskProvisioningType.eagerZeroedThick;
                  break;
               case VirtualDiskStorageFormat.Thick:
               case VirtualDiskStorageFormat.Thick2GB:
                  diskProvisioningType = evteto.vcenter.ovf.DiskProvisioningType.thick;
                  break;
               case VirtualDiskStorageFormat.Thin2GB:
               case VirtualDiskStorageFormat.Thin:
                  diskProvisioningType = evteto.vcenter.ovf.DiskProvisioningType.thin;
                  break;
            }

            spec.SetStorageProvisioning(diskProvisioningType);
         }

         // Nothing is deployed at this point. The callback built by DeployFromLibraryItem carries
         // out the Deploy call when the client-side task runs.
         return ClientSideTaskImpl.Run(Impl.Resources.Strings.ViCore_VMServiceImpl_NewVM_DeployingFromContentLibrary,
             null, DeployFromLibraryItem(template, haRestartPriority, haIsolationResponse, drsAutomationLevel,
             libraryItemService, target, spec, expectedResultingObjectType));
      }

      /// <summary>
      /// Returns the ID of the datastore to deploy to. A null datastore takes the accessible
      /// datastore from the config target, or null if there is none. A DatastoreImpl must be
      /// accessible from the config target, with the error naming the host or container. Other
      /// types yield null.
      /// </summary>
      private string GetDatastoreId(VIContainerInterop resourceContainer, StorageResourceInterop datastore,
         EvteTo.Vim.ConfigTarget configTarget, VMHostInterop targetVMHost)
      {
         string targetDatastoreId = null;
         if (datastore == null)
         {
            var summary = GetAccessibleDatastoreFromConfigTarget(configTarget);
            if (summary != null)
            {
               targetDatastoreId = InteropHelper.ConvertToStringId(summary.Datastore);
            }
         }
         else if (datastore is DatastoreImpl datastoreInterop)
         {
            var displayName = GetTargetContainerFriendlyName((targetVMHost ?? resourceContainer));
            AssertDatastoreIsAccessibleFromConfigTarget(datastoreInterop.Id, configTarget, displayName, _client);
            targetDatastoreId = datastore.Id;
         }
         return targetDatastoreId;
      }

      /// <summary>
      /// A resource pool or vApp container is used directly as the pool. Any other container, such
      /// as a cluster or host, falls back to the root resource pool of its compute resource.
      /// </summary>
      private string GetTargetPoolId(VIContainerInterop resourceContainer, ComputeResourceImpl targetComputeResource)
      {
         string targetPoolId;
         if (resourceContainer is ResourcePoolInterop || resourceContainer is VAppInterop)
         {
            targetPoolId = resourceContainer.Id;
         }
         else
         {
            targetPoolId = _client.ComputeResourceService.GetRootResourcePool(targetComputeResource).Id;
         }
         return targetPoolId;
      }

      /// <summary>
      /// Builds the task callback, which captures the template, HA/DRS settings, service, target,
      /// spec and expected type. The object it returns becomes the task result.
      /// </summary>
      private Sdk.Interop.V1.Task.TaskCompletedCallback DeployFromLibraryItem(ContentLibraryItemInterop template, 
            HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, 
            evteto.vcenter.ovf.LibraryItem libraryItemService, evteto.vcenter.ovf.LibraryItemTypes.DeploymentTarget target,
            evteto.vcenter.ovf.LibraryItemTypes.ResourcePoolDeploymentSpec spec, Type expectedResultingObjectType)
      {
         return (task, taskResult) =>
         {
            VIObjectInterop resultItem = null;

            try
            {
               // A new GUID is sent as the client token on each invocation, so every run counts as
               // a separate deployment request.
               var result = libraryItemService.Deploy(Guid.NewGuid().ToString(), template.Id, target, spec);

               if (result.GetSucceeded())
               {
                  var createdResourceId = result.GetResourceId();

                  // The created resource is looked up by its type and ID value to obtain the
                  // inventory object.
                  resultItem = _client.InventoryService.GetInventory(
                     MoHelper.GetIdByTypeAndValue(createdResourceId.Get_Type(), createdResourceId.GetId()));

                  // A type mismatch is only reported as an error entry. The created vApp or VM is
                  // still returned as the result.
                  if (resultItem is VAppImpl && 
                        typeof(Types.V1.Inventory.VirtualMachine).IsAssignableFrom(expectedResultingObjectType))
                  {
                     task.NonTerminatingErrorList.Add(ExceptionHelper.NewInvalidArgument(
                        "ViCore_VMServiceImpl_DeployFromLibraryItem_VAppCreatedVMExpected", "ContentLibraryItem"));
                  }
                  else if (resultItem is VirtualMachineImpl && typeof(Types.V1.Inventory.VApp).IsAssignableFrom(expectedResultingObjectType))
                  {
                     task.NonTerminatingErrorList.Add(ExceptionHelper.NewInvalidArgument(
                        "ViCore_VMServiceImpl_DeployFromLibraryItem_VMCreatedVAppExpected", "ContentLibraryItem"));
                  }

                  // HA/DRS settings are applied only to a created VM and only when at least one of
                  // them was given. A created vApp ignores them without an error.
                  if (resultItem is VirtualMachineImpl && (haRestartPriority != null || haIsolationResponse != null || drsAutomationLevel != null))
                  {
                     var vmImpl = resultItem as VirtualMachineImpl;

                     _dasDrsHelper.ConfigureVmDasAndDrs(vmImpl.Id, vmImpl.ParentClusterId, haRestartPriority, haIsolationResponse, drsAutomationLevel, true);

                     // The VM cache is cleared and a fresh VirtualMachineImpl is built from the
                     // Uid, so the result shows the new HA/DRS configuration instead of cached
                     // data.
                     _client.MoCacheService.InvalidateCacheByType(typeof(VirtualMachineInterop));
                     resultItem = new VirtualMachineImpl(resultItem.Uid);
                  }
               }
               else if (result.GetError() != null && Sdk.Util10.CommonUtil.HasValue(result.GetError().GetErrors()))
               {
                  // An error that carries an inner error adds one entry per message. An error
                  // without one is converted from its ToString text and marked Terminating.
                  foreach (var error in result.GetError().GetErrors())
                  {
                     if (error.GetError() != null)
                     {
                        foreach (var errorMsg in error.GetError().GetMessages())
                        {
                           var viError = _client.ErrorService.ConvertRawServerException(
                              "ViCore_VMServiceImpl_DeployFromLibraryItem_ViNetException", new Exception(errorMsg.GetDefaultMessage()));
                           task.NonTerminatingErrorList.Add(viError);
                        }

                        continue;
                     }

                     var vimErr = _client.ErrorService.ConvertRawServerException(
                        "ViCore_VMServiceImpl_DeployFromLibraryItem_ViNetException", new Exception(error.ToString()));

                     vimErr.Severity = Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Terminating;
                     task.NonTerminatingErrorList.Add(vimErr);
                  }
               }

               // Warnings are collected whether or not the deployment succeeded, and each is
               // marked as a non-terminating warning.
               if (result.GetError() != null && Sdk.Util10.CommonUtil.HasValue(result.GetError().GetWarnings()))
               {
                  foreach (var warning in result.GetError().GetWarnings())
                  {
                     var vimErr = _client.ErrorService.ConvertRawServerException(
                        "ViCore_VMServiceImpl_DeployFromLibraryItem_ViNetException", new Exception(warning.ToString()));

                     vimErr.Severity = Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.NonTerminatingWarning;
                     task.NonTerminatingErrorList.Add(vimErr);
                  }
               }
            }
            catch (Exception ex)
            {
               // An AggregateException that wraps exactly one exception is unwrapped so the
               // reported error shows the underlying cause. With several inner exceptions, the
               // aggregate is reported as is.
               var agEx = ex as AggregateException;

               if (agEx != null && agEx.InnerExceptions.Count == 1)
               {
                  ex = agEx.InnerExceptions[0];
               }

               task.NonTerminatingErrorList.Add(_client.ErrorService.ConvertRawServerException(
                  "VICore_VMServiceImpl_DeployFromLibraryItem_Error", ex));
            }

            // Null when the deployment failed or threw; otherwise the created VM or vApp.
            return resultItem;
         };
      }
   }
}
