using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Text;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10.Surrogate;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Vsan;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Surrogate.DefaultValue;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using InteropTask = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using CoreServiceFactory = EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Puts a HostSystem into maintenance or standby mode, reboots it, or updates the configuration of a HostSystem.</para>
   /// <para type="description">The Set-VMHost cmdlet puts a HostSystem into maintenance or standby mode, reboots it, or updates its
   /// configuration. You can update the configuration of a HostSystem by specifying or changing the host profile the host uses, if
   /// the host is in maintenance mode.</para>
   /// <para type="description">If you specify Evacuate when you put the HostSystem in maintenance mode, vCenter Server first moves all
   /// powered-off and suspended virtual machines from the host to other hosts before putting it in maintenance mode. You cannot
   /// specify the Evacuate parameter if the host is part of a cluster supported by vSphere HA and the cluster is configured to
   /// perform vSphere HA admission control. Use the Set-Cluster cmdlet to turn off this setting.</para>
   /// <para type="description">If you do not specify the Evacuate parameter, you must manually power off or move virtual machines on
   /// the host that you put in maintenance mode.</para>
   /// <para type="description">When the host is in maintenance mode, you cannot start virtual machines on it or deploy new virtual
   /// machines to it.</para>
   /// <para type="description">If the host is part of a fully automated DRS cluster, putting it in maintenance mode triggers DRS,
   /// which automatically migrates all virtual machines on this host to the other hosts in the cluster. If the host is part of a
   /// partially automated or manual DRS cluster, you receive a list of DRS-recommended actions to migrate all powered-on virtual
   /// machines. You have to click the Apply Recommendation button in the Faults tab in the vSphere Client to start the migration
   /// process.</para>
   /// <para type="description">If you put the host in maintenance mode, it remains in that state until you disconnect it and take it
   /// out of maintenance mode. You must manually exit maintenance mode unless you used the -RunAsync with the -State Maintenance
   /// parameter.</para>
   /// <para type="description">If you use the -RunAsync option when you set the host to the Maintenance state, vCenter Server puts
   /// the host in maintenance mode and returns control to PowerCLI. The task, however, continues to execute in the system. When the
   /// host enters maintenance mode, the system exits the host from maintenance mode. This is useful when you apply a
   /// maintenance-mode action requiring a reboot to a host (for example, if you upgrade to ESXi 5.0), and you want the host to reboot
   /// and exit maintenance mode without manual requests.</para>
   /// <para type="description">If you put the host in the Standby state and do not use the Evacuate option, you need to power off or
   /// move virtual machines manually. When you try to put a host in standby without powering off or moving all virtual machines, the
   /// task fails.</para>
   /// <para type="description">If you put the host in standby mode in a public cloud environment and the host does not reboot, you
   /// must explicitly bring it out of standby mode.</para>
   /// <para type="description">If you use the Profile parameter to specify a host profile the host is attached to, the host adopts
   /// the configuration settings of this profile. To use the Profile parameter, put the host in maintenance mode. ESX(i) 4.x hosts
   /// can have only one attached host profile while ESX(i) 5.x hosts can be attached to multiple profiles, for example - networking
   /// and storage profiles. Attaching hosts to multiple profiles is useful when you need for example - to use different vendors for
   /// different storage. You cannot attach the same type of profile (e.g. 2 or more storage profiles) to a host.</para>
   /// <para type="description">You can use the Evacuate parameter only when you use the Maintenance value for State.</para>
   /// <para type="description">The VMSwapfilePolicy and VMSwapfileDatastore parameters are used together - you need to specify both in
   /// order to configure a different datastore to store the virtual machine swap files when the cluster is using a different swap
   /// file datastore policy.</para>
   /// <para type="description">If you do specify the RunAsync parameter, the task will still perform the change to the VMHost even if
   /// the host is already in the specified state.</para>
   /// <para type="description">If you do specify the RunAsync parameter, the cmdlet will not wait for the other operations - such as
   /// apply Host Profiles - performed through the operation to finish. Please ensure you monitor the tasks for completion and errors.</para>
   /// <example>
   ///   <para>-------------------------- Example 1 --------------------------</para>
   ///   <para>PS C:\>Get-VMHost | Where { $_.State -eq "Connected" } | Set-VMHost -State maintenance -Evacuate</para>
   ///   <para>This command puts all hosts in the data center DataCenter-01 into maintenance mode. The hosts are put first in
   ///   maintenance mode and then powered off. Power off results in migration of all virtual machines that use the
   ///   InternalNetwork internal-only network and the switch.</para>
   /// </example>
   /// <example>
   ///   <para>-------------------------- Example 2 --------------------------</para>
   ///   <para>PS C:\>Get-VMHost -Name 10.17.224.11 | Set-VMHost -State connected</para>
   ///   <para>This command takes the host 10.17.224.11 out of maintenance mode.</para>
   /// </example>
   /// <example>
   ///   <para>-------------------------- Example 3 --------------------------</para>
   ///   <para>PS C:\>$VMHosts = Get-VMHost</para>
   ///   <para>PS C:\>$cred = Get-Credential</para>
   ///   <para>PS C:\>foreach($VMHost in $VMHosts){Set-VMHost $VMHost -State "Maintenance" -Evacuate:$true -Confirm:$false; Restart-VMHost $VMHost -Force -Confirm:$false; do{$ping = Test-Connection -ComputerName $VMHost -Quiet}until($ping -contains "False"); do{$ping = Test-Connection -ComputerName $VMHost -Quiet}until($ping -contains "True"); Add-VMHost $VMHost -credential $cred -RunAsync -Force:$true -Confirm:$false}</para>
   ///   <para>This code snippet puts all hosts into maintenance mode and performs serial patching one host at a time. After the hosts are
   ///   back online, it adds the hosts to vCenter Server again.</para>
   /// </example>
   /// <para type="link">Filter-VMHost</para>
   /// <para type="link">Add-VMHost</para>
   /// <para type="link">Get-VMHost</para>
   /// <para type="link">Remove-VMHost</para>
   /// <para type="link">Restart-VMHost</para>
   /// <para type="link">Set-VMHostNetworkAdapter</para>
   /// <para type="link">Set-Cluster</para>
   /// <para type="link">Enable-VMHostService</para>
   /// <para type="link">Disable-VMHostService</para>
   /// <para type="link">Start-VMHostService</para>
   /// <para type="link">Stop-VMHostService</para>
   /// <para type="link">Restart-VMHostService</para>
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "VMHost", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(VMHost))]
   public class SetVMHost : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Backing Fields

      private VMHost[] _host = DefaultVmHostValue.ArrayInstance;
      private VMHostState _state;
      private bool _stateSpecified;
      private VMSwapfilePolicy _vmSwapfilePolicy;
      private bool _vmSwapfilePolicySpecified;
      private Datastore _vmSwapfileDatastore;
      private VMHostProfile _profile;
      private bool _profileSpecified;
      private bool _evacuate;
      private VMHostTimeZone _timeZone;
      private VsanDataMigrationMode? _vsanDataMigrationMode;
      private VIServer[] _server;
      private bool _runAsync;
      #endregion

      public SetVMHost()
      {
         // This sentinel lets validation tell whether a license key was supplied.
         LicenseKey = DefaultPrimitiveValues.String;
         _parameterBackupHelper = new CustomParameterBackupHelper(this);
         // These parameters are left out of the save and restore done by the backup helper around
         // each record.
         _parameterBackupHelper.SetPropertySkipList(new[] { "State", "VMSwapfileDatastore", "VMSwapfilePolicy" });
      }

      #region Input parameters

      /// <summary>
      /// <para type="description">Specifies the VMHost that you want to perform the power or management action on.</para>
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = true)]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof (VMHost))]
      [Alias("Host")]
      public VMHost[] VMHost
      {
         get { return _host; }
         set { _host = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the state into which you want to put the host.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = false)]
      [ValidateNotNullOrEmpty]
      public VMHostState State
      {
         get { return _state; }
         set
         {
            if (value == VMHostState.Unknown)
            {
               throw new ArgumentException(ResourceHelper.ResourceService.GetString("Core_SetVMHost_State_WrongParamMessage"));
            }
            _state = value;

            _stateSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">The policy for storing swapfiles for virtual machines that are running on the host.</para>
      /// </summary>
      [Parameter]
      [ValidateSet("WithVm", "InHostDatastore", IgnoreCase = true)]
      [ValidateNotNullOrEmpty]
      public VMSwapfilePolicy VMSwapfilePolicy
      {
         get { return _vmSwapfilePolicy; }
         set
         {
            _vmSwapfilePolicy = value;
            _vmSwapfilePolicySpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">The datastore that you want to use to store swap files for virtual machines that are running on the host.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(Datastore), Critical = true)]
      public Datastore VMSwapfileDatastore
      {
         get { return _vmSwapfileDatastore; }
         set { _vmSwapfileDatastore = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the host profile that you want to attach to the host.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof (VMHostProfile))]
      public VMHostProfile Profile
      {
         get { return _profile; }
         set
         {
            // A null value that replaces a string-wrapped profile is treated as a reset rather
            // than a request to detach, so the profile stays unspecified. Any other assignment,
            // including an explicit null, marks it specified, which lets a caller detach a
            // profile.
            if (value == null && _profile is StringWrapperVMHostProfile)
            {
               _profileSpecified = false;
            }
            else
            {
               _profileSpecified = true;
            }
            _profile = value;
         }
      }

      /// <summary>
      /// <para type="description">Determines whether the virtual machines should be moved to another host before the host is put in
      /// maintenance mode.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter Evacuate
      {
         get { return _evacuate; }
         set { _evacuate = value; }
      }

      /// <summary>
      /// <para type="description">The time zone to assign to the specified host(s). This parameter is used when changing the host's time
      /// zone settings.</para>
      /// <para type="description">The host time zone setting can be disabled if the host is associated with a host profile. In such
      /// cases, use the TimeZone parameter with caution and ensure subsequent host profile checks do not check the time zone settings.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof (VMHostTimeZone), Critical = true, ContextPrincipalName = "VMHost")]
      public VMHostTimeZone TimeZone
      {
         get { return _timeZone; }
         set { _timeZone = value; }
      }

      /// <summary>
      /// <para type="description">License key to be set for a specified host</para>
      /// </summary>
      [Parameter]
      public string LicenseKey { get; set; }

      /// <summary>
      /// <para type="description">The data migration mode to be used when removing vSAN disks</para>
      /// </summary>
      [Parameter]
      public VsanDataMigrationMode VsanDataMigrationMode
      {
         get { return _vsanDataMigrationMode.GetValueOrDefault(); }
         set { _vsanDataMigrationMode = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the server on which you want to run the cmdlet. If no value is passed to this parameter, the
      /// command runs on the default server.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof (VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// <para type="description">Runs the cmdlet in an asynchronous way. The task will still perform the change to the VMHost even if
      /// the host is already in the specified state.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      #endregion

      #region Overrides

      protected override Type[] AffectedObjectTypes
      {
         get { return new[] {typeof (VMHost)}; }
      }

      /// <summary>
      /// RunAsync is accepted only together with State; any other change alone with RunAsync is
      /// rejected before a task is started.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         if (_runAsync && !_stateSpecified)
         {
            throw new ParameterBindingException(ResourceHelper.ResourceService.GetString("Core_SetVMHost_TryValidateParameterList_RunAsyncNotSupported"));
         }

         // At least one change must be requested. LicenseKey counts as given only when it differs
         // from the default string set in the constructor, so an explicit value equal to that
         // default is treated as not given.
         if (!_stateSpecified && !_profileSpecified && !_vmSwapfilePolicySpecified && _vmSwapfileDatastore == null && _timeZone == null && LicenseKey == DefaultPrimitiveValues.String)
         {
            throw new ParameterBindingException(ResourceHelper.ResourceService.GetString("Core_SetVMHost_TryValidateParameterList_ParametersNotSpecified"));
         }

         if (_evacuate)
         {
            // Evacuate is meaningful only when entering maintenance; omitting State or choosing
            // any other state is rejected.
            if (!_stateSpecified || (_stateSpecified && _state != VMHostState.Maintenance))
            {
               throw new ParameterBindingException(ResourceHelper.ResourceService.GetString("Core_SetVMHost_TryValidateParameterList_EvacuationNotSupported"));
            }
         }

         if (_vsanDataMigrationMode.HasValue)
         {
            // The vSAN data migration mode applies only to entering maintenance, so it follows the
            // same rule as Evacuate. The nullable backing field is what tells an explicit value
            // apart from the enum default.
            if (!_stateSpecified || (_stateSpecified && _state != VMHostState.Maintenance))
            {
               throw new ParameterBindingException(ResourceHelper.ResourceService.GetString("Core_SetVMHost_TryValidateParameterList_VsanDataMigrationNotApplicable"));
            }
         }

         // A time zone object belongs to one host on one connection. Each target host must match
         // both the host id and the connection, otherwise the key could be applied to a host it
         // was not read from.
         if (_timeZone != null)
         {
            foreach (var vmHost in _host)
            {
               var isTzServerDnMatch = _timeZone.Uid.GetConnectionDn() == vmHost.Uid.GetConnectionDn();
               if (_timeZone.VMHostId != vmHost.Id || !isTzServerDnMatch)
               {
                  throw new ParameterBindingException(Strings.Core_SetVMHost_TryValidateParameterList_OnProcessRecord_TimeZoneFromDifferentVMHost);
               }
            }
         }

         return true;
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Only the VMHost parameter supplies the managed objects, and the server is taken from
         // those objects.
         moList = VMHost.ConvertToVersion<VMHostInterop>().ToArray();
         parameterName = "VMHost";
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Decides per error whether the whole run must stop. Errors that touch a shared input, the
      /// swap datastore or the profile, would repeat for every host, so they become terminating.
      /// Errors for a single host are written as non-terminating, and the run moves on to the next
      /// host.
      /// </summary>
      private bool ErrorCallback(VimException.VimException error)
      {
         var terminatingError = false;
         if (VMSwapfileDatastore != null)
         {
            var datastoreInterop = VMSwapfileDatastore.ConvertToVersion<DatastoreInterop>();
            if (error is VimException.ViServerConnectionException)
            {
               var connectionId = datastoreInterop.Uid.GetConnectionDn();
               // A lost connection is fatal only when it is the connection the swap datastore came
               // from.
               terminatingError |= error.ConnectionId == connectionId;
            }

            // NOTE: Datastore-level connection validation should be used,
            // since ErrorCallback is invoked during DoWork method execution,
            // which is not a part of cmdlet EndProcessing
            terminatingError |= !datastoreInterop.GetClient().ConnectivityService.IsConnected;
         }

         if (Profile != null)
         {
            var hostProfileInterop = Profile.ConvertToVersion<VMHostProfileInterop>();
            if (error is VimException.ViServerConnectionException)
            {
               // The same rule applies to the profile: only the profile's own connection matters.
               terminatingError |= error.ConnectionId == hostProfileInterop.GetClient().ConnectionId;
            }

            if (error is ManagedObjectNotFound)
            {
               // A missing object ends the run only when that object is the profile itself and not
               // something specific to one host.
               terminatingError |= ((ManagedObjectNotFound)error).Obj == Profile.Id;
            }
         }

         if (terminatingError)
         {
            throw ExceptionHelper.MakeDistributedTerminatingError(error);
         }

         _messageHelper.WriteNonTerminatingError(error);

         // Return true, since the errors are already reflected into the returned error object
         return true;
      }

      #region CRUD methods

      protected override List<InteropTask> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var taskList = new List<InteropTask>();

         // The scope keeps ErrorCallback active for every update below, and for nothing after the
         // loop.
         using (new ErrorCallbackScope(new CustomErrorCallback(ErrorCallback)))
         {
            string action = ResourceHelper.ResourceService.GetString("Core_SetVMHost_DoWork_ActionMessage");

            foreach (var moObj in moList.ConvertToVersion<VMHostInterop>())
            {
               // Confirmation is asked once per host. Declining skips only that host.
               if (ShouldProcess(action + GetSpecifiedParameters(), action, action))
               {
                  try
                  {
                     // we want to check if we have Drs cluster with drs level other than Fully automated
                     // before starting action of putting host in maintenance mode
                     if (_stateSpecified && _state == VMHostState.Maintenance && 
                                            !_evacuate && !RunAsync)
                     {
                        // The pre-check runs only on a synchronous maintenance request without
                        // Evacuate. With Evacuate or RunAsync the server task is left to deal with
                        // running machines.
                        CheckForPoweredOnVm(client, moObj);
                     }

                     // Unspecified settings are passed as null or with a false flag, so the
                     // service changes only what the caller gave. The profile needs its own flag,
                     // because null on its own could mean either "detach" or "not given".
                     var task = client.ComputeResourceService.UpdateVmHost(
                        moObj,
                        _stateSpecified ? (VMHostState?)State : null,
                        ShouldRunAsync,
                        _vmSwapfilePolicySpecified ? (VMSwapfilePolicy?)VMSwapfilePolicy : null,
                        VMSwapfileDatastore != null ? VMSwapfileDatastore.Id : null,
                        _profile.ConvertToVersion<VMHostProfileInterop>(),
                        _profileSpecified,
                        _evacuate,
                        _timeZone.ConvertToVersion<VMHostTimeZoneInterop>(),
                        LicenseKey, VsanDataMigrationMode);

                     // No task is added when the service returns null; nothing is waited on for
                     // that host.
                     if (task != null)
                     {
                        taskList.Add(task);
                     }
                  }
                  catch (VimException.VimException ex)
                  {
                     // Failures are reported per host, so the remaining hosts are still processed.
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                  }
               }
            }
         }

         return taskList;
      }
      #endregion

      protected override void DoWrite(object obj, string connectionId)
      {
         // In async mode the task object is written as returned, without refetching the host.
         if (ShouldRunAsync)
         {
            WriteObject(obj);
            return;
         }

         //NOTE: Make-up the Cmdlet call for the affected object based on the returned value type
         var parameterClient = connectionId.TryGetClient();
         // Without a live client for the connection, the object cannot be refetched, so it is
         // passed through unchanged.
         if (parameterClient == null)
         {
            WriteObject(obj);
            return;
         }

         string affectedObjId = null;
         if (obj is string)
         {
            // A string result is treated as a distinguished name; its RDN value supplies the host
            // id.
            affectedObjId = (obj as string).GetRdnValue();
         }
         else
         {
            var vimObject = obj as VIObjectInterop;
            if (vimObject != null)
            {
               affectedObjId = vimObject.Id;
            }
         }

         // Results that are neither a string nor a managed object produce no output.
         if (affectedObjId != null)
         {
            // The cached hosts are dropped first so that the refetch reflects the new state and
            // settings, not stale values.
            parameterClient.MoCacheService.InvalidateCacheByType(AffectedObjectTypes);
            WriteObject(parameterClient.MoService.GetMoById<VMHostInterop>(
               affectedObjId, true));
         }
      }
      #endregion

      #region Private methods

      /// <summary>
      /// Checks if the host which is going to enter maintenance mode has powered on VM and
      /// depending on the level of the drs automation the method throw exception or not
      /// </summary>
      /// <param name="client"> The VIAutomationClient to use between the cmdlet and the server</param>
      /// <param name="host"> Host which is going to enter maintenance mode.</param>
      private void CheckForPoweredOnVm(VIAutomation client, VMHostInterop host)
      {
         // The search is limited to this host's inventory container.
         var vmHost = new List<VIContainerInterop> { host };

         // we want to get all vms on host
         var hostList = client.InventoryService.GetVM(null, null, null, vmHost, true, null, null);
         // we want to track if some of the vms is powered on
         var poweredOnVM = false;
         foreach (var vm in hostList)
         {
            if (vm.PowerState == PowerState.PoweredOn)
            {
               poweredOnVM = true;
               break;
            }
         }

         if (poweredOnVM)
         {
            // and we want to see if cluster's drs level
            // if it has fully drs automation level, then the vm will be migrated to another host
            var cluster = client.InventoryService.GetCluster(null, null, null, true, new[] {host}, null);
            if (cluster != null && cluster.Count > 0)
            {
               // A fully automated DRS cluster migrates the powered-on machines itself, so only
               // other levels are refused.
               if (cluster[0].DrsAutomationLevel != DrsAutomationLevel.FullyAutomated && !_runAsync)
               {
                  // if it doesn't we will throw exception
                  throw ExceptionHelper.CreateClientSideException("Core_SetVMHost_CheckForPoweredOnVm_DrsNotFullyAutomated",
                     VimException.ErrorCategory.InvalidOperation, host, null, typeof (VimException.ViError), ResourceHelper.ResourceService,
                     client.ConnectionId, host.Name);
               }
            }
            else
            {
               // a host without cluster that has a powered on vm cannot be moved
               // into maintenance mode, so the exception is thrown
               throw ExceptionHelper.CreateClientSideException("Core_SetVMHost_DoWork_HasPoweredOnVm",
                  VimException.ErrorCategory.InvalidOperation, host, null, typeof (VimException.ViError),
                  ResourceHelper.ResourceService, client.ConnectionId, host.Name);

            }
         }
      }

      /// <summary>
      /// Returns a string with the values of all
      /// parameters set in the Cmdlet
      /// </summary>
      /// <returns>System.String</returns>
      private string GetSpecifiedParameters()
      {
         var sb = new StringBuilder();

         if (_stateSpecified)
         {
            sb.AppendFormat(" State: '{0}'", State);
         }

         // The swap settings are always listed, even when not given, so a caller always has them
         // in the confirmation text. An unspecified policy shows as empty.
         sb.AppendFormat(", VMSwapfilePolicy: '{0}', VMSwapfileDatastore: '{1}'",
                         _vmSwapfilePolicySpecified ? VMSwapfilePolicy : (object)null, VMSwapfileDatastore);
         if (_profileSpecified)
         {
            sb.AppendFormat(", Profile: '{0}'", (_profile != null ? _profile.Name : "-"));
         }

         if (_evacuate)
         {
            sb.Append(", -Evacuate");
         }

         if (_timeZone != null)
         {
            sb.AppendFormat(", TimeZone: '{0}'", _timeZone.Key);
         }

         // The trim removes a comma left at the start when State was not given, for example ",
         // VMSwapfilePolicy: ''" becomes " VMSwapfilePolicy: ''".
         return sb.ToString().Trim(new[] { ',' });
      }

      #endregion

      #region Custom classes

      /// <summary>
      /// Accounts for a special default value of no profile that is reset later with a default VMHostProfile.
      /// </summary>
      private class CustomParameterBackupHelper : ParameterBackupHelper
      {
         private readonly SetVMHost _cmdlet;

         public CustomParameterBackupHelper(SetVMHost cmdlet)
            : base(cmdlet)
         {
            _cmdlet = cmdlet;
         }

         /// <summary>
         /// Skipping the save for an unspecified Profile also skips its restore. The value assigned
         /// during processing is therefore not reset to the saved initial one at the end of
         /// execution.
         /// </summary>
         public override void SaveSingleProperty(System.Reflection.PropertyInfo parameter)
         {
            // We skip saving the Profile only when it is not specified because we manipulate the cmdlet param
            // and at the end of execution there is a restore operation that uses the previous value and re-sets the initial one.
            // Not saving it and not restoring it leaves our wrong cmdlet param to go through the entire flow.
            if (parameter.Name != "Profile" || _cmdlet._profileSpecified)
            {
               base.SaveSingleProperty(parameter);
            }
         }
      }
      #endregion
   }
}
