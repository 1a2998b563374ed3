/*
 * Relocates virtual machines to a folder, datacenter, cluster, host, resource pool, vApp or
 * datastore. The move can also set disk format, vMotion priority, network adapters, port groups
 * and inventory location. At begin-processing, advanced options are filtered and an SdrsRuleHelper
 * is built from them; for each VM it produces the options passed with that VM's move. Each record
 * must name at least one of Destination, Datastore or InventoryLocation. DoWork issues one MoveVM
 * service call for each confirmed VM and returns the tasks. An SDRS-disabled error ends the
 * cmdlet, while other per-VM errors are written as non-terminating.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Helpers;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using VimExceptionUtil = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Move, "VM",
            SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(new Type[] { typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine) })]
   public class MoveVM : VMTaskBaseCmdlet
   {
      #region ctor

      public MoveVM()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_MoveVm_Ctor_OperationName");
         _parameterBackupHelper.SetPropertySkipList("DiskStorageFormat");
      }

      #endregion

      #region Parameters
      [Parameter]
      public AdvancedOption[] AdvancedOption { get; set; }

      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [Alias("Location")]
      [ObnArgumentTransformation(
         typeof(Folder),
         typeof(Datacenter),
         typeof(Cluster),
         typeof(VMHost),
         typeof(ResourcePool),
         typeof(VApp),
         Critical = true)]
      public VIContainer Destination
      {
         get
         {
            return _destination;
         }
         set
         {
            // A host destination is checked for the Connected state as soon as the argument is
            // bound, so a disconnected host fails before any VM is processed.
            if (value is VMHost)
            {
               SharedParameterHelper.VerifyVmHostState(
                  value.ConvertToVersion<VMHostInterop>(), VMHostState.Connected);
            }
            _destination = value;
         }
      }
      private VIContainer _destination;

      [Parameter]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(
         typeof(Datastore),
         typeof(DatastoreCluster))]
      public StorageResource Datastore
      {
         get
         {
            return _datastore;
         }
         set
         {
            _datastore = value;
         }
      }
      private StorageResource _datastore;
      
      [Parameter]
      [Alias("StorageFormat")]
      [ValidateNotNull]
      public VirtualDiskStorageFormat DiskStorageFormat
      {
         get
         {
            return _diskStorageFormat;
         }
         set
         {
            _diskStorageFormat = value;
            // Records that a format was given explicitly. DoWork then passes the format, and
            // otherwise passes null instead of the enum's default value.
            _diskStorageFormatSpecified = true;
         }
      }

      private VirtualDiskStorageFormat _diskStorageFormat;
      private bool _diskStorageFormatSpecified;

      [Parameter]
      public VMotionPriority VMotionPriority
      {
         get
         {
            return _vMotionPriority;
         }
         set
         {
            _vMotionPriority = value;
            // Same pattern as the disk format flag: without it, DoWork could not tell an explicit
            // priority from the default value.
            _vMotionPrioritySpecified = true;
         }
      }

      private VMotionPriority _vMotionPriority;
      private bool _vMotionPrioritySpecified;

      [Parameter]
      public NetworkAdapter[] NetworkAdapter
      {
         get; 
         set;
      }

      [Parameter]
      public VirtualPortGroupBase[] PortGroup
      {
         get;
         set;
      }

      /// <summary>
      /// Specifies the inventory folder or inventory datacenter into which the virtual machine is moved.
      /// </summary>
      [Parameter]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = false)]
      [ObnArgumentTransformation(typeof(Folder), typeof(Datacenter), Critical = true)]
      public FolderContainer InventoryLocation { get; set; }
      
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }
      private bool _runAsync;

      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      // Created once per pipeline in BeginProcessingErrorHandled and used by DoWork for every VM.
      private SdrsRuleHelper _sdrsRuleHelper;

      #endregion

      protected override void BeginProcessingErrorHandled()
      {
         base.BeginProcessingErrorHandled();

         // Built from AdvancedOption as it stands at this point; the helper is not rebuilt for
         // later records.
         _sdrsRuleHelper = new SdrsRuleHelper(AdvancedOption);
      }

      #region Cmdlet Processing Methods

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         base.TryValidateParameterListEx_OnProcessRecord();

         // Fails early if the session behind the destination's connection is no longer connected.
         if (_destination != null)
         {
            SharedParameterHelper.AssertClientIsConnected(
                  _destination.Uid.GetConnectionDn());
         }

         // A move needs at least one target. For example, a call that gives only NetworkAdapter
         // and PortGroup is rejected here.
         if (_destination == null && _datastore == null && InventoryLocation == null)
         {
            throw new InvalidArgument(
               "Core_MoveVm_TryValidateParameterList_InvalidArgument",
               VimException.ErrorCategory.InvalidArgument,
               Resources.Strings.Core_MoveVm_TryValidateParameterList_InvalidArgument,
               VimException.VimExceptionSeverity.Error,
               null, null, null, null, null, null, null);
         }

         // Only a warning is written; the move still goes ahead with the folder as Destination.
         if (Destination is Folder)
         {
            _messageHelper.WriteWarningMessage(
               ResourceHelper.ResourceService.GetString("Core_MoveVM_BeginProcessing_DeprecatedFolderSpecifiedInDestination"));
         }
         
         return true;
      }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         base.TryValidateParameterList_OnBeginProcessing();

         if (AdvancedOption != null)
         {
            // Any option that is not a vFlash cache migration option requires the datastore to be
            // a cluster when a datastore is given. A null entry also fails this test. For example,
            // an SdrsVMAntiAffinityRule with a plain Datastore throws, but the same rule with a
            // DatastoreCluster, or with no Datastore at all, passes.
            if (!Array.TrueForAll(AdvancedOption,
                                 option => (option is VFlashCacheMigrationOption))
               && Datastore != null && !(Datastore is DatastoreCluster))
            {
               throw VimExceptionUtil.NewInvalidArgument(
                  "ViCore_MoveVm_TryValidateParameterList_OnBeginProcessing_AdvancedOptionsOnlyAcceptableWithDatastoreCluster",
                  "AdvancedOption");
            }
            var acceptOptions = new List<AdvancedOption>();
            // Tracks which kind of anti-affinity rule has been seen, because VM rules and disk
            // rules cannot be mixed. For example, two VM rules are kept, while a VM rule followed
            // by a disk rule throws on the second one.
            Type currentType = null;
            foreach (AdvancedOption option in AdvancedOption)
            {
               // Null entries are skipped here, and they drop out of the list rebuilt below.
               if (option == null) continue;
               if (option is SdrsVMAntiAffinityRule ||
                   option is SdrsVMDiskAntiAffinityRule)
               {
                  var optionType = (option is SdrsVMAntiAffinityRule) ? typeof(SdrsVMAntiAffinityRule) : typeof(SdrsVMDiskAntiAffinityRule);
                  if (currentType != null && currentType != optionType)
                  {
                     throw VimExceptionUtil.NewInvalidArgument(
                        "ViCore_MoveVm_ConflictingAdvancedOptionTypes", "advancedOption");
                  }
                  currentType = optionType;
                  acceptOptions.Add(option);
               }
               else if (option is VFlashCacheMigrationOption)
               {
                  acceptOptions.Add(option);
               }
               else
               {
                  // An unsupported option is reported through the error service and is not added
                  // to the kept list, so it never reaches the SDRS helper.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(VimExceptionUtil.NewInvalidArgument(
                     "ViCore_MoveVm_TryValidateParameterList_OnBeginProcessing_InvalidAdvancedOption", 
                     "AdvancedOption", option.GetType().Name));
               }
            }
            // Replaces the parameter with only the accepted options, which the SdrsRuleHelper then
            // receives.
            AdvancedOption = acceptOptions.ToArray();
         }
      }
      #endregion

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return new Type[] { typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine) };
         }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // A null list is treated as empty, so no move calls are made and an empty task list is
         // returned.
         var virtualMachines = 
            (moList ?? new List<VIObjectCoreInterop>()).DowncastList<VIObjectCoreInterop, VirtualMachineInterop>();

         var tasks = new List<TaskInterop>();
         string cmdletName = MyInvocation.MyCommand.Name;

         foreach (VirtualMachineInterop vm in virtualMachines)
         {
            // The try also covers building the message and calling ShouldProcess, so a failure
            // there is reported for this VM only.
            try
            {
               string shouldProcessStr = string.Format(
                  ResourceHelper.ResourceService.GetString("Core_MoveVm_DoWork_ActionMessage"), vm.Name);
               if (ShouldProcess(shouldProcessStr, cmdletName))
               { 
                  // Disk format and vMotion priority are passed as null unless they were
                  // explicitly set. The SDRS helper computes its options separately for each VM.
                  tasks.Add(client.VmService.MoveVM(vm, 
                     Destination.ConvertToVersion<VIContainerInterop>(),
                     Datastore.ConvertToVersion<StorageResourceInterop>(),
                     _diskStorageFormatSpecified ? 
                     (VirtualDiskStorageFormat?)DiskStorageFormat : null, 
                     _sdrsRuleHelper.SuggestOptionsForVmRelocation(vm).ToArray(), 
                     ShouldRunAsync, 
                     _vMotionPrioritySpecified ?
                     (VMotionPriority?)_vMotionPriority : null,
                     NetworkAdapter.ConvertToVersion<NetworkAdapterInterop>(),
                     PortGroup.ConvertToVersion<VirtualPortGroupBaseInterop>(),
                     InventoryLocation.ConvertToVersion<FolderContainerInterop>()));
               }
            }
            catch (SdrsDisabledOnDatastoreClusterException)
            {
               // Terminate because we can't suggest storage with SDRS disabled on this datastore cluster
               throw;
            }
            catch (AlienDiskInSdrsRuleException ex)
            {
               // A disk that does not fit an SDRS rule only fails this VM, so the remaining VMs
               // are still moved.
               _messageHelper.WriteNonTerminatingError(ex);
            }
            catch (VimException.VimException ex)
            {
               _messageHelper.WriteNonTerminatingError(ex);
            }
            catch (Exception ex)
            {
               // An unexpected failure is tagged with the connection id of the client doing the
               // work.
               MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
            }
         }

         return tasks;
      }
   }
}
