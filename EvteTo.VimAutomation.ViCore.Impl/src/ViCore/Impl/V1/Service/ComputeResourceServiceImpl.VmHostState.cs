/*
 * Changes the licensing, connection state, maintenance mode and swapfile settings of hosts through
 * the vSphere managed objects, and validates host connection details before a host is added.
 * ChangeHostState first refreshes the host, then picks reconnect, disconnect or maintenance-mode
 * steps from the current and requested states. Long operations are started as server tasks,
 * wrapped in TaskInterop objects by ID, and waited on inside terminating error scopes. Raw server
 * exceptions are converted through the client's ErrorService with an operation-specific message
 * key. The public members read single properties of hosts and compute resources, or find a host
 * from a VM or template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using ViCoreExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;
using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
using SSLVerifyFault = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.SSLVerifyFault;

using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Vsan;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.Task;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class ComputeResourceServiceImpl : ComputeResourceService
   {
      #region Service objects and private visibility operations

      #region Private operations

      /// <summary>
      /// Update the license key for a host.
      /// </summary>
      /// <param name="host">target host</param>
      /// <param name="licenseKey">New license key</param>
      private void UpdateHostLicenseNonTerminating(VMHostInterop host, string licenseKey)
      {
         // Callers get failures reported through ProcessError rather than thrown from here, so a
         // license failure does not stop the rest of the host update.
         try
         {
            UpdateHostLicense(host, licenseKey);
         }
         catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
         {
            // A VimException is already in the library's error form, so it is passed on as it is.
            CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
         }
         catch (Exception ex)
         {
            // Any other exception is first converted into a VimException with the server-error
            // message key, so ProcessError always receives the same exception type.
            var newEx = _client.ErrorService.ConvertRawServerException("ViCore_ComputeResourceServiceImpl_UpdateHostLicense_ServerError", ex);
            CoreServiceFactory.CoreService.ErrorService.ProcessError(newEx);
         }
      }

      /// <summary>
      /// Update the license key for a host.
      /// </summary>
      /// <param name="host">target host</param>
      /// <param name="licenseKey">New license key</param>
      private void UpdateHostLicense(VMHostInterop host, string licenseKey)
      {
         // A key equal to the surrogate default string means no license was requested, so nothing
         // is changed; this differs from null, which removes licenses below.
         if (licenseKey == EvteTo.VimAutomation.Sdk.Util10.Surrogate.DefaultPrimitiveValues.String)
         {
            return;
         }

         // Built on both branches, but used only for a direct ESX session; the vCenter branch uses
         // the assignment manager instead.
         LicenseManager lm = new LicenseManager(_client.ConnectivityService.ViNetClient, LicenseManagerMoRef);

         // A direct host session has no per-host assignment, so the host's own license manager is
         // updated; on vCenter the license is assigned to this host by its ID.
         if (_client.ConnectivityService.IsEsxSession())
         {
            if (licenseKey != null)
            {
               lm.UpdateLicense(licenseKey, null);
            }
            else
            {
               //this is a hack to get ESX to assign the evaluation license:
               lm.UpdateViewData(new[] { "licenses" });
               // Licenses is null when the server returns no licenses, so the loop is skipped and
               // nothing is removed.
               if (lm.Licenses != null)
               {
                  foreach (var lic in lm.Licenses)
                  {
                     // Each installed key is removed in turn, so the host is left with no
                     // explicitly installed license.
                     lm.RemoveLicense(lic.LicenseKey);
                  }
               }
            }
         }
         else
         {
            LicenseAssignmentManager am = new LicenseAssignmentManager(_client.ConnectivityService.ViNetClient, LicenseAssignmentManagerMoRef);
            // The assignment manager identifies a host by the value of its managed object
            // reference, not by the PowerCLI ID string.
            string hostId = host.Id.ConvertToMoRef().Value;

            if (licenseKey != null)
            {
               // "null" default has the same meaning as "".
               am.UpdateAssignedLicense(hostId, licenseKey, null);
            }
            else
            {
               // Null asks for removal of the host's assigned license, as opposed to assigning a
               // new key.
               am.RemoveAssignedLicense(hostId);
            }
         }
      }

      /// <summary>
      /// Change the host state
      /// </summary>
      /// <param name="host">Host</param>
      /// <param name="state">new state</param>
      /// <param name="isRequestedAsync">Is the reconnect host request made asynchronously</param>
      /// <param name="evacuate">Specify if VMs should be evacuated when entering maintenance mode</param>
      /// <param name="vsanDataMigrationMode">vSAN data migration mode. Applicable only if the host is part of vSAN Cluster.</param>
      private void ChangeHostState(VMHostInterop host, VMHostState? state, bool isRequestedAsync, bool evacuate, VsanDataMigrationMode? vsanDataMigrationMode = null)
      {
         // The caller's copy may be stale, and the branches below are chosen from ConnectionState,
         // so the host is refetched first; it throws if the host no longer exists.
         this.SyncVmHostWithServer(ref host);

         VMHostState currentHostState = host.ConnectionState;

         // A null state leaves the host unchanged, as does a request for the state the host is
         // already in, for example Connected to Connected.
         if (state != null)
         {
            if (state == VMHostState.Connected)
            {
               // A host that reconnects can come back in maintenance mode, so the state is read
               // again after the reconnect task and maintenance is exited if needed.
               if ((currentHostState == VMHostState.Disconnected) || (currentHostState == VMHostState.NotResponding))
               {
                  // If the host is disconnected or not responding
                  // Try to connect the host
                  TaskInterop task = VmHostReconnect(host, isRequestedAsync);
                  // The reconnect task is waited on even when the request is asynchronous, because
                  // the state check that follows needs the finished reconnect.
                  using (ErrorCallbackScope.CreateTerminatingScope())
                  {
                     _client.TaskService.WaitForTask(task, ViCoreExceptionHelper.ErrorReportingProgressCallback);
                  }
                  // Refetching after the wait replaces the pre-reconnect snapshot, so the
                  // maintenance check below sees the state the server reports now.
                  SyncVmHostWithServer(ref host);

                  // If being connected the host is in a maintenance mode then it should
                  // be taken out.
                  if (host.ConnectionState == VMHostState.Maintenance)
                  {
                     // Uses the refetched host, so the exit call targets the same object the check
                     // was made on.
                     VmHostExitMaintenanceMode(host);
                  }
               }

               else if (currentHostState == VMHostState.Maintenance)
               {
                  // We are connected but in maintenance mode
                  // So we just remove it from the maintenance mode
                  VmHostExitMaintenanceMode(host);
               }
            }
            else if (state == VMHostState.Disconnected)
            {
               // Every state except Disconnected leads to a disconnect, so asking to disconnect an
               // already disconnected host does nothing.
               if (currentHostState == VMHostState.Connected ||
                  currentHostState == VMHostState.Maintenance ||
                  currentHostState == VMHostState.NotResponding)
               {
                  VmHostDisconnect(host);
               }
            }
            else if (state == VMHostState.NotResponding)
            {
               // NotResponding can be reported by the server but cannot be requested, so asking
               // for it is an invalid argument.
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_VmHostServiceImpl_UpdateVmHost_InvalidHostState",
                  ErrorCategory.InvalidArgument,
                  host,
                  null,
                  typeof(VimException),
                  ResourceHelper.ResourceService,
                  _client != null ? _client.ConnectionId : "");
            }
            else if (state == VMHostState.Maintenance)
            {
               // Only a Connected host goes straight into maintenance; a host already in
               // Maintenance matches no branch and is left as it is.
               if (currentHostState == VMHostState.Connected)
               {
                  VmHostEnterMaintenaceMode(host, evacuate, vsanDataMigrationMode);
               }
               else if (currentHostState == VMHostState.Disconnected ||
                        currentHostState == VMHostState.NotResponding)
               {
                  // If the host is disconnected or not responding
                  // Try to connect the host
                  TaskInterop task = VmHostReconnect(host, isRequestedAsync);
                  using (ErrorCallbackScope.CreateTerminatingScope())
                  {
                     // For example, with a Disconnected host and Maintenance requested: reconnect,
                     // wait, refetch, and then enter maintenance only if the host did not come
                     // back already in it.
                     _client.TaskService.WaitForTask(task, ViCoreExceptionHelper.ErrorReportingProgressCallback);
                  }
                  SyncVmHostWithServer(ref host);

                  // If being connected the host is in a maintenance mode then do not enter it.
                  if (host.ConnectionState != VMHostState.Maintenance)
                  {
                     VmHostEnterMaintenaceMode(host, evacuate, vsanDataMigrationMode);
                  }
               }
            }
            else
            {
               // Unknown Host State
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_VmHostServiceImpl_UpdateVmHost_UnknownHostState",
                  ErrorCategory.InvalidArgument,
                  host,
                  null,
                  typeof(VimException),
                  null,
                  _client != null ? _client.ConnectionId : "");
            }
         }
      }

      /// <summary>
      /// Puts a VMHost in a maintenance mode.
      /// </summary>
      /// <param name="host">VMHost to be put in a maintenance mode.</param>
      /// <param name="evacuate">Specify if VMs should be evacuated when entering maintenance mode</param>
      /// <param name="vsanDataMigrationMode">vSAN data migration mode. Applicable only if the host is part of vSAN Cluster.</param>
      private void VmHostEnterMaintenaceMode(VMHostInterop host, bool evacuate, VsanDataMigrationMode? vsanDataMigrationMode = null)
      {
         // The spec stays null unless a vSAN mode is given, so hosts outside vSAN get a plain
         // request with no vSAN options.
         HostMaintenanceSpec hostMaintenanceSpec = null;
         if (vsanDataMigrationMode.HasValue)
         {
            var vsanDataMigrationModeOption = new VsanHostDecommissionMode();
            // Each enum value maps to the API's object-action string; a value outside these three
            // cases leaves ObjectAction unset.
            switch (vsanDataMigrationMode)
            {
               case VsanDataMigrationMode.EvacuateAllData:
                  vsanDataMigrationModeOption.ObjectAction = "evacuateAllData";
                  break;
               case VsanDataMigrationMode.EnsureObjectAccessibility:
                  vsanDataMigrationModeOption.ObjectAction = "ensureObjectAccessibility";
                  break;
               case VsanDataMigrationMode.NoDataMigration:
                  vsanDataMigrationModeOption.ObjectAction = "noAction";
                  break;
            }

            hostMaintenanceSpec = new HostMaintenanceSpec()
            {
               VsanMode = vsanDataMigrationModeOption
            };
         }

         var hostSystem = new HostSystem(_client.ConnectivityService.ViNetClient, host.Id.ConvertToMoRef());
         try
         {
            // Passes 0 as the timeout and the caller's evacuate flag, together with the optional
            // vSAN spec built above.
            hostSystem.EnterMaintenanceMode(0, evacuate, hostMaintenanceSpec);
         }
         catch (Exception ex)
         {
            // Any failure from the call is converted with this operation's message key before it
            // is rethrown.
            throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_VmHostEnterMaintenaceMode_ViError", ex);
         }
      }


      /// <summary>
      /// Disconnects a host.
      /// </summary>
      /// <param name="host">VMHost to be disconnected.</param>
      private void VmHostDisconnect(VMHostInterop host)
      {
         // The provider attaches the disconnect task name to the task; the false flag marks the
         // request as synchronous, since this method always waits.
         EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoProvider taskInfoProvider =
             new EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoProvider(
                 (task) => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.SET_VM_HOST_DISCONNECT, false));

         var hostSystem = new HostSystem(_client.ConnectivityService.ViNetClient, host.Id.ConvertToMoRef());
         TaskInterop taskInterop;
         try
         {
            // The server returns a reference to the new task; it is turned into a Task UID so the
            // task service can track it by ID.
            var moRef = hostSystem.DisconnectHost_Task();
            taskInterop = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(moRef, "Task"), taskInfoProvider);
         }
         catch (Exception ex)
         {
            // Only failures in starting the task are converted here; failures while waiting,
            // below, are outside the try and propagate as they are.
            throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_VmHostDisconnect_ViError", ex);
         }

         // The wait runs in a terminating error scope, so an error reported through the progress
         // callback while the task runs ends the operation.
         using (ErrorCallbackScope.CreateTerminatingScope())
         {
            _client.TaskService.WaitForTask(taskInterop, ViCoreExceptionHelper.ErrorReportingProgressCallback);
         }
      }

      /// <summary>
      /// Takes a VMHost out of Maintenance mode.
      /// </summary>
      /// <param name="host">VMHost to be removed out of a maintenance mode.</param>
      private void VmHostExitMaintenanceMode(VMHostInterop host)
      {
         // The exit is always reported as a synchronous task, because this method waits for it to
         // finish before it returns.
         EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoProvider taskInfoProvider =
             new EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoProvider(
                 (task) => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.SET_VM_HOST_EXIT_MAINTENANCE_MODE, false));

         var hostSystem = new HostSystem(_client.ConnectivityService.ViNetClient, host.Id.ConvertToMoRef());
         TaskInterop taskInterop;
         try
         {
            // A timeout of 0 is passed; the task is then tracked and waited on in the same way as
            // a disconnect.
            var moRef = hostSystem.ExitMaintenanceMode_Task(0);
            taskInterop = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(moRef, "Task"), taskInfoProvider);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_VmHostExitMaintenanceMode_ViError", ex);
         }

         using (ErrorCallbackScope.CreateTerminatingScope())
         {
            _client.TaskService.WaitForTask(taskInterop, ViCoreExceptionHelper.ErrorReportingProgressCallback);
         }
      }

      /// <summary>
      /// Reconnects a host.
      /// </summary>
      /// <param name="host">VMHost to be reconnected.</param>
      /// <param name="isRequestedAsync">Is the request made asynchronously</param>
      /// <returns>TaskInterop object representing the task for the reconnect operation</returns>
      private TaskInterop VmHostReconnect(VMHostInterop host, bool isRequestedAsync)
      {
         //Host reconnect will have an internal InfoProvider until a specific one is needed.
         EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoProvider taskInfoProvider =
             new EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoProvider(
                 (task) => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.SET_VM_HOST_RECONNECT, isRequestedAsync));

         // The task is only started and tracked here, not waited on; ChangeHostState does the
         // waiting, so isRequestedAsync affects only the task info.
         var hostSystem = new HostSystem(_client.ConnectivityService.ViNetClient, host.Id.ConvertToMoRef());
         TaskInterop taskInterop;
         try
         {
            // Null is the only value acceptable to PowerCLI for authMode parameter.
            var moRef = hostSystem.ReconnectHost_Task(null, null);

            // The task reference is turned into a Task UID so that the task service returns a
            // trackable TaskInterop.
            taskInterop = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(moRef, "Task"), taskInfoProvider);

         }
         catch (Exception ex)
         {
            // Failures in starting the reconnect are converted with the reconnect message key; any
            // failure of the task itself shows up later, during the caller's wait.
            throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_VmHostReconnect_ViError", ex);
         }

         return taskInterop;
      }

      /// <summary>
      /// Syncs VMHostImpl with server.
      /// </summary>
      private void SyncVmHostWithServer(ref VMHostInterop vmHost)
      {
         // Through ref, the caller's variable is replaced with a freshly fetched object, so later
         // reads of its state in the caller see current server values.
         vmHost = _client.MoService.GetMoById<VMHostInterop>(vmHost.Id, true);

         // A null result means the host ID no longer resolves on the server, for example when it
         // was removed, so a terminating client-side error is raised.
         if (vmHost == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_SyncVmHostWithServer_HostDoesNotExist",
               ErrorCategory.InvalidArgument, null,
               null, typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId);
         }
      }

      /// <summary>
      /// Checks whether VM evacuation can be used for a host; it returns nothing and either throws
      /// or returns silently.
      /// </summary>
      private void TryValidateVmHostEvacuateState(VMHostInterop host, bool throwError)
      {
         // API versions below 2.5 always fail, whatever throwError says.
         if (!_client.ConnectivityService.IsApiVersionSupported(2, 5))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_ComputeResourceServiceImpl_TryValidateEvacuateVMs_NotSupported",
               ErrorCategory.InvalidArgument, null, null,
               typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId);
         }

         // Runs before the cluster checks; those read cluster HA settings, so this validates the
         // vCenter connection first.
         _client.ConnectivityService.TryValidateVCenterConnection();

         bool isHAEnabled = false;
         // A standalone host has no cluster, so it fails when throwError is true and passes
         // silently when it is false.
         if (host.IsStandalone)
         {
            if (throwError)
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_ComputeResourceServiceImpl_TryValidateEvacuateVMs_NotInCluster",
                  ErrorCategory.InvalidArgument, host, null,
                  typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId);
            }
         }
         else
         {
            bool isDrsEnabled;
            // Reads the HA and DRS flags of the host's parent cluster; only the HA flag decides
            // the result here.
            GetClusterHAandDRSInfo(host.ParentId.ConvertToMoRef(), out isDrsEnabled, out isHAEnabled);
            // A clustered host without HA fails in the same way as a standalone host, and only
            // when throwError is set.
            if (!isHAEnabled)
            {
               if (throwError)
               {
                  throw ExceptionHelper.CreateClientSideException(
                     "Client20_ComputeResourceServiceImpl_TryValidateEvacuateVMs_NotInCluster",
                     ErrorCategory.InvalidArgument, null, null,
                     typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId);
               }
            }
         }
      }

      /// <summary>
      /// Gets the certificate thumbprint for secured registration and try validation vm host connection information.
      /// </summary>
      private string TryValidateVMHostConnectionInfo(string hostName, string userName, string password,
         bool force, Datacenter datacenter, int hostPort)
      {
         // The loop runs at least once and runs again only when a retry with the server's
         // thumbprint has been scheduled.
         bool hostHandshakeWithDifferentThumbprint = true;
         // The first handshake sends an empty thumbprint; if it succeeds, the empty string is what
         // this method returns.
         string tempThumbprint = string.Empty;
         while (hostHandshakeWithDifferentThumbprint)
         {
            // Cleared at the start of each pass, so the loop ends after any pass that does not
            // schedule a retry.
            hostHandshakeWithDifferentThumbprint = false;
            try
            {
               // Do a handshake with the host with the current thumbprint (this is an additional centralized precheck for all cmdlets)
               datacenter.QueryConnectionInfo(hostName, hostPort, userName, password, tempThumbprint);
            }
            catch (Exception exception)
            {
               // Converting first lets the code tell an SSL thumbprint fault apart from other
               // server errors by its type.
               var vimException = _client.ErrorService.ConvertRawServerException(
                  "Client20_VmHostServiceImpl_TryValidateVMHostConnectionInfo_ViError", exception);

               var sslVerifyFault = vimException as SSLVerifyFault;
               if (sslVerifyFault != null)
               {
                  // If the -Force parameter is passed , retry the handshake with the thumbprint from the server
                  if (force)
                  {
                     // For example, with force set: the first call fails with a fault carrying
                     // thumbprint T, the second call is sent with T, and T is returned if that
                     // call succeeds.
                     hostHandshakeWithDifferentThumbprint = true;
                     tempThumbprint = sslVerifyFault.Thumbprint;
                  }
                  else
                  {
                     // Without force, the server's thumbprint is put into the error message
                     // instead of being accepted.
                     throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_TryValidateVMHostConnectionInfo_SSLVerifyError",
                         ErrorCategory.InvalidArgument,
                         null,
                         null,
                         typeof(VimException),
                         ResourceHelper.ResourceService,
                         _client.ConnectionId,
                         new object[] { sslVerifyFault.Thumbprint });
                  }
               }
               else
               {
                  // Errors that are not SSL faults end validation at once, as their converted
                  // VimException.
                  throw vimException;
               }
            }
         }

         // Check for duplicate Hosts
         var callback = new EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.StandardErrorCallback().SetCollectedType(typeof(VimException));

         // Within this scope, VimException errors raised by the lookup go to the collecting
         // callback, so a lookup that finds no host does not end the method.
         using (new ErrorCallbackScope(callback))
         {
            IList<VMHostInterop> hostList = _client.InventoryService.GetVMHost(null, new string[] { hostName }, null, true, null, null, null, null, null);
            // Any host already found under this name in the inventory means it is already managed,
            // so adding it again is refused.
            if (hostList != null && hostList.Count > 0)
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_VmHostServiceImpl_TryValidateVMHostConnectionInfo_AlreadyManaged",
                  ErrorCategory.InvalidOperation,
                  null,
                  null,
                  typeof(VimException),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId,
                  new object[] { hostName }
                 );
            }
         }

         // Returns the thumbprint from the last successful handshake, so registration can use the
         // one accepted through force.
         return tempThumbprint;
      }

      /// <summary>
      /// Update the vmHost SwapFileConfiguration
      /// </summary>
      private void UpdateVmHostSwapfileConfiguration(VMHostInterop host, VMSwapfilePolicy? vmSwapfilePolicy, string vmSwapfileDatastoreId)
      {
         // A swapfile policy is allowed only for a standalone host; for a clustered host the
         // request is rejected with the VMSwapfilePolicy argument named.
         if (vmSwapfilePolicy != null && !host.IsStandalone)
         {
            throw new InvalidArgument("Client20_VmHostServiceImpl_UpdateVmHostSwapfileConfiguration_HostIsPartOfCluster",
               ErrorCategory.InvalidArgument,
               string.Format(Resources.Strings.Client20_VmHostServiceImpl_UpdateVmHostSwapfileConfiguration_HostIsPartOfCluster, host.Name),
               VimExceptionSeverity.Terminating,
               null,
               null,
               null,
               _client.ConnectionId,
               null,
               null,
               "VMSwapfilePolicy");
         }

         // With no policy and no datastore ID, nothing is changed and the API version is not
         // checked.
         if (vmSwapfilePolicy != null || !string.IsNullOrEmpty(vmSwapfileDatastoreId))
         {
            // Swapfile settings need API 2.5; this check runs only when there is something to
            // change.
            _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

            if (!string.IsNullOrEmpty(vmSwapfileDatastoreId))
            {
               var datastoreMoRef = InteropHelper.ConvertToMoRef(vmSwapfileDatastoreId);
               // The host must be a VMHostImpl, because both its datastore system ID and its
               // parent compute resource ID are read through that cast.
               var dssMoRef = InteropHelper.ConvertToMoRef(((VMHostImpl)host).DatastoreSystemId);

               var dss = new HostDatastoreSystem(_client.ConnectivityService.ViNetClient, dssMoRef);
               try
               {
                  // The datastore is changed before the policy, so it stays changed even if the
                  // policy update below then fails.
                  dss.UpdateLocalSwapDatastore(datastoreMoRef);
               }
               catch (EvteTo.Vim.VimException vimEx)
               {
                  // Only EvteTo.Vim.VimException is converted here; other exception types
                  // propagate without conversion.
                  throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceImpl_UpdateVmHostSwapfileConfiguration_UpdateLocalSwapDatastore_ViError", vimEx);
               }
            }

            //we need to update the local swapfile policy
            if (vmSwapfilePolicy != null)
            {
               // The policy is applied to the host's parent compute resource, not to the host
               // itself.
               var computeResourceMoref = InteropHelper.ConvertToMoRef(((VMHostImpl)host).ParentComputeResourceId);
               // Only a plain compute resource, the parent type of a standalone host, takes the
               // change; other parent types are left unchanged without any error.
               if (computeResourceMoref.Type == ComputeResourceImpl.ClassInfo.TypeName)
               {
                  var clusterConfigSpec = new ClusterConfigSpecEx();
                  // The public policy enum is mapped to the API value by VMSwapfilePolicyToApiType
                  // before it is put in the spec.
                  clusterConfigSpec.VmSwapPlacement = VMSwapfilePolicyToApiType((VMSwapfilePolicy)vmSwapfilePolicy);
                  using (ErrorCallbackScope.CreateTerminatingScope())
                  {
                     try
                     {
                        ComputeResource computerResource = new ComputeResource(_client.ConnectivityService.ViNetClient, computeResourceMoref);
                        // True asks the server to merge this spec into the existing configuration,
                        // so only the swap placement is changed.
                        computerResource.ReconfigureComputeResource(clusterConfigSpec, true /* Modify */);
                     }
                     catch (EvteTo.Vim.VimException vimEx)
                     {
                        throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceImpl_UpdateVmHostSwapfileConfiguration_UpdateLocalSwapfilePolicy_ViError", vimEx);
                     }
                  }
               }
            }
         }
      }
      #endregion
      #endregion

      #region Public Operations - ComputeResourceService interface implementation

      /// <inheritdoc />
      public TaskInterop RemoveVmHost(VMHostInterop vmHost, bool isRequestedAsync)
      {
         // The task is named as a host removal and carries the caller's async flag for reporting.
         var taskInfoProvider = new EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoProvider(
             (task) => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.REMOVE_VM_HOST, isRequestedAsync));

         // The removal itself and its task tracking are left to the managed object service, which
         // returns the task.
         return _client.MoService.Remove(vmHost, taskInfoProvider);
      }

      /// <inheritdoc />
      public VMHostState GetHostConnectionState(VMHostInterop host)
      {
         // Reads only runtime.connectionState from the first returned object and its first
         // property, so just one value comes from the server.
         var connectionState = _client.MoService.GetMoPropertyList(
             host.Id.ConvertToMoRef(),
             VMHostImpl.ClassInfo.TypeName,
             "runtime.connectionState")[0].PropSet[0].Val;

         // The server value is matched to VMHostState by enum name.
         return CommonUtil.ConvertEnumNameBased<VMHostState>(connectionState);
      }

      /// <inheritdoc />
      public static VMHostInterop GetVmHostByVm(VirtualMachineInterop vm)
      {
         // A VM with no host ID gives null without any server call.
         if (string.IsNullOrEmpty(vm.VMHostId))
            return null;

         // Uses the VM's own client, so it works without a service instance, for whichever
         // connection the VM came from.
         return vm.GetClient().MoService.GetMoById<VMHostInterop>(vm.VMHostId, true);
      }

      /// <inheritdoc />
      public static VMHostInterop GetVmHostByTemplate(TemplateInterop template)
      {
         // A template with no host ID gives null without any server call.
         if (string.IsNullOrEmpty(template.HostId))
         {
            return null;
         }

         return template.GetClient().MoService.GetMoById<VMHostInterop>(template.HostId, true);
      }

      /// <summary>
      /// Asks the server for the current parent rather than reading a cached value; the host counts
      /// as standalone when that parent is a plain compute resource.
      /// </summary>
      public bool IsHostStandalone(VMHostInterop host)
      {
         var hostSystem = new HostSystem(_client.ConnectivityService.ViNetClient, host.Id.ConvertToMoRef());
         hostSystem.UpdateViewData("parent");
         return hostSystem.Parent.Type == ComputeResourceImpl.ClassInfo.TypeName;
      }

      /// <inheritdoc />
      /// <returns>Dictionary with the required properties</returns>
      public Dictionary<string, object> GetComputeResourceVMHostProperties(ManagedObjectReference computeResourceMoRef)
      {
         var propertiesMap = new Dictionary<string, object>();

         var queryProperties = new List<string>();
         queryProperties.Add("parent");

         // The swap placement property is requested only if the connected API version supports it,
         // so older servers get a query with parent only.
         if (ClusterImpl.ClassInfo.IsPropertySupportedInApiVersion("configurationEx.vmSwapPlacement",
            _client.ConnectivityService.ApiVersionSupported))
         {
            queryProperties.Add("configurationEx.vmSwapPlacement");
         }
         // Queried by the reference's own type, so the same call works for clusters and for plain
         // compute resources.
         var objects = _client.MoService.GetMoPropertyList(computeResourceMoRef, computeResourceMoRef.Type, queryProperties.ToArray());

         // Keys are property names as the server returns them; a property missing from PropSet is
         // simply absent from the map.
         foreach (var prop in objects[0].PropSet)
         {
            propertiesMap.Add(prop.Name, prop.Val);
         }

         return propertiesMap;
      }

      /// <inheritdoc />
      internal ManagedObjectReference GetResourcePoolHostId(ManagedObjectReference computeResourceMoRef)
      {
         // Reads the compute resource's host property as an array and returns its first element,
         // so it needs at least one host.
         ManagedObjectReference[] hostIds = (ManagedObjectReference[])_client.MoService.GetMoPropertyList(computeResourceMoRef, computeResourceMoRef.Type, "host")[0].PropSet[0].Val;
         //the computeResource always returns just 1 host
         return hostIds[0];
      }

      #endregion
   }
}
