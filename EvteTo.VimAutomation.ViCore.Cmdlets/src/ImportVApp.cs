/*
 * Implements an Import-VApp cmdlet that imports a local .ovf or .ova package onto a VMHost. The
 * VMHost is the required target, and a resource container, inventory folder, datastore, name, disk
 * format and OVF configuration table are optional. The Source setter turns the given path into a
 * file-system path. Validation then checks the file, its extension, and that every optional target
 * shares the VMHost's client. GetMoListFromCmdletParameter hands the VMHost to the base cmdlet as
 * the object to act on, and DoWork calls VappService.ImportVApp for each host that passes
 * ShouldProcess, collecting the returned tasks. A disk-provisioning failure becomes a terminating
 * error, while any other failure is reported as non-terminating so the loop can go on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.IO;

using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using Types = EvteTo.VimAutomation.ViCore.Types.V1;

   [Cmdlet(VerbsData.Import, "VApp", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VApp),
               typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine))]
   public class ImportVApp : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      private string _name;
      private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer _destination;  // can be Cluster or RP
      private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost _vmHost;
      private Types.DatastoreManagement.StorageResource _datastore;
      private bool _runAsync;
      private SwitchParameter _force;
      private string _source;
      /// <summary>
      /// Kept nullable so that an unset format stays null when passed to the import service, even
      /// though the public getter reports Thin.
      /// </summary>
      private Types.VirtualDevice.VirtualDiskStorageFormat? _diskStorageFormat;
      private Hashtable _ovfConfiguration;
      private Types.VIServer[] _server;

      /// <summary>
      /// Path to the URL or to the local file with an OVF package
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Source
      {
         get { return _source; }
         set
         {
            ProviderInfo providerInfo;
            PSDriveInfo driveInfo;
            // Resolves a PowerShell path, such as a drive-qualified or provider-qualified one, to
            // a provider path without requiring the file to exist yet.
            _source = this.SessionState.Path.GetUnresolvedProviderPathFromPSPath(value, out providerInfo, out driveInfo);
            // If the result is still relative and the session's current location is on the
            // FileSystem provider, the original value is joined to the current file-system
            // directory, so "app.ova" typed in C:\vms becomes C:\vms\app.ova.
            if (!Path.IsPathRooted(_source) && this.SessionState.Path.CurrentLocation.Provider.Name == "FileSystem")
            {
               _source = Path.Combine(this.SessionState.Path.CurrentFileSystemLocation.Path, value);
            }
         }
      }

      /// <summary>
      /// OVF configuration
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public Hashtable OvfConfiguration
      {
         get { return _ovfConfiguration; }
         set
         {
            _ovfConfiguration = value;
         }
      }

      /// <summary>
      /// Name property
      /// </summary>
      [Parameter(Position = 1)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// Destination OBN property
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(new Type[] {
         typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VApp),
         typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.ResourcePool),
         typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster)}, Critical = true)]
      public EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer Location
      {
         get { return _destination; }
         set
         {
            _destination = value;
         }
      }

      /// <summary>
      /// Destination Inventory OBN property
      /// </summary>
      [Parameter]            
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = false)]
      [ObnArgumentTransformation(new Type[] { 
         typeof(Types.Inventory.Folder), typeof(Types.Inventory.Datacenter)}, Critical = true)]
      public EvteTo.VimAutomation.ViCore.Types.V1.Inventory.FolderContainer InventoryLocation
      {
         get;
         set;
      }

      /// <summary>
      /// Destination Host OBN property
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 2)]
      [ViParameter(Mandatory = true)]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(new Type[] { typeof(Types.Inventory.VMHost) }, Critical = true)]
      public Types.Inventory.VMHost VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      /// Datastore OBN property
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(new Type[] { 
         typeof(Types.DatastoreManagement.Datastore),
         typeof(Types.DatastoreManagement.DatastoreCluster)}, Critical = true, ContextPrincipalName = "VMHost")]
      public Types.DatastoreManagement.StorageResource Datastore
      {
         get { return _datastore; }
         set { _datastore = value; }
      }

      /// <summary>
      /// Force a specific operation
      /// </summary>
      [Parameter]
      public SwitchParameter Force
      {
         get { return _force; }
         set { _force = value; }
      }

      /// <summary>
      /// Specify the StorageFormat to be applied to 
      /// all the target vApp's disks
      /// </summary>
      [Alias("StorageFormat")]
      [Parameter]
      public Types.VirtualDevice.VirtualDiskStorageFormat DiskStorageFormat
      {
         // Reports Thin when no format was given, but DoWork reads the nullable field, so the
         // import service receives null rather than Thin in that case.
         get { return _diskStorageFormat.GetValueOrDefault(ViCore.Types.V1.VirtualDevice.VirtualDiskStorageFormat.Thin); }
         set { _diskStorageFormat = value; }
      }

            /// <summary>
      /// Target VIServers to perform operation on.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(new Type[] { typeof(Types.VIServer) }, Critical = true)]
      public Types.VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// Perform task asynchronously.
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      /// <summary>
      /// True to run the operation asynchronously, false to run synchronously.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         // Exposes the RunAsync switch to the base cmdlet through this override.
         get { return _runAsync; }
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      public ImportVApp()
      {
         _opName = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.Core_ImportVApp_Ctor_OperationName;
         // Leaves OvfConfiguration out of the parameter backup helper's handling, since the table
         // is unwrapped in place during begin processing.
         _parameterBackupHelper.SetPropertySkipList("OvfConfiguration");
      }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         base.TryValidateParameterList_OnBeginProcessing();

         if (_ovfConfiguration != null)
         {
            // Passed by ref so the helper can replace the stored table, and this runs only after
            // the base validation has succeeded.
            EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.UnwrapHashTable(ref _ovfConfiguration);
         }
      }

      /// <summary>
      /// Check the consistency of the parameters passed in.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Source must name an existing file. File.Exists returns false for a directory or a path
         // that cannot be reached, so those cases end here with FileNotFoundException.
         if (!File.Exists(_source))
         {
            throw new FileNotFoundException(string.Format("File '{0}' doesn't exist.", _source));
         }

         // A missing extension becomes an empty string. Lower-casing and trimming mean "App.OVA"
         // passes, while "" or ".zip" fall through to the unsupported-format error.
         string extension = (Path.GetExtension(_source) ?? "").ToLower().Trim();
         if (extension != ".ova" && extension != ".ovf")
         {
            throw ExceptionHelper.CreateClientSideException(
               "ViCore_ImportVApp_UnsupporedFormat", EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError), ResourceHelper.ResourceService, null);
         }

         // Each optional target that was supplied must belong to the same client as VMHost. Null
         // targets are skipped, and the first mismatch throws InvalidArgument before any import
         // starts.
         if ((Location != null && !EvteTo.VimAutomation.ViCore.Util10.MoHelper.ClientEquals(Location, VMHost)) ||
            (InventoryLocation != null && !EvteTo.VimAutomation.ViCore.Util10.MoHelper.ClientEquals(InventoryLocation, VMHost)) ||
            (Datastore != null && !EvteTo.VimAutomation.ViCore.Util10.MoHelper.ClientEquals(Datastore, VMHost)))
         {
            // throw exception if the parameters are connected to different servers explicitly.
            throw new Types.ErrorHandling.InvalidArgument("Core_ImportVApp_TryValidateParameterList_OnProcessRecord_DifferentServer",
                                                                     EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                                                                     EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.Core_ImportVApp_TryValidateParameterList_OnProcessRecord_DifferentServer);
         }

         if (Location != null)
         {
            // A supplied Location is converted to its interop form and checked as a valid
            // resource-pool parent, and an invalid one throws from the helper.
            SharedParameterHelper.TryValidateResourcePoolParentContainer(EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<VIContainerInterop>(Location));
         }

         // Every failing check throws, so reaching this point means all checks passed.
         return true;
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // The work list always holds exactly the one VMHost, so DoWork receives it as its only
         // destination.
         moList = new EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop[] { EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(VMHost) };
         parameterName = "VMHost";
         // Marks the Server parameter as name-resolution only for this cmdlet, so the VMHost
         // decides which client the work runs on.
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // Reports VApp as the kind of object this cmdlet affects.
            return new Type[] { typeof(Types.Inventory.VApp) };
         }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var importSourceFile = new FileInfo(_source);

         // A null list is replaced by an empty one, so the loop runs zero times and an empty task
         // list is returned.
         var destinationHostList = (moList ?? new List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>()).DowncastList<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, VMHostInterop>();
         var result = new List<TaskInterop>();

         // When connected straight to a host agent rather than a management server, a warning is
         // written, but the configuration is still passed to the import call below.
         if (_ovfConfiguration != null && client.ConnectivityService.GetApiInfo().ApiType == EvteTo.VimAutomation.ViCore.Interop.V1.ApiType.HostAgent)
         {
            _messageHelper.WriteWarningMessage(EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.ViCore_ImportVApp_DoWork_OvfConfigurationESXWarning);
         }

         foreach (VMHostInterop destinationHost in destinationHostList)
         {
            string action = string.Format(EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.Core_ImportVApp_DoWork_ActionMessage, importSourceFile.FullName);
            string target = string.Format(EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.Core_ImportVApp_DoWork_Target, destinationHost.Name);
            // With -WhatIf or a declined confirmation, the host is skipped and no task is added
            // for it.
            if (ShouldProcess(target, action))
            {
               try
               {
                  // Optional objects are converted to interop form before the call. A null Name,
                  // format or configuration goes to the service as it stands, and Force is passed
                  // as a plain bool.
                  result.Add(client.VappService.ImportVApp(
                     importSourceFile,
                     destinationHost,
                     EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<StorageResourceInterop>(Datastore),
                     EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<VIContainerInterop>(Location),
                     EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<FolderContainerInterop>(InventoryLocation),
                     Name,
                     _diskStorageFormat,
                     OvfConfiguration,
                     _force.IsPresent));
               }
               catch (Types.ErrorHandling.OvfUnsupportedDiskProvisioning ouDiskdEx)
               {
                  // This failure is converted to a terminating error that lists the supported
                  // formats, which also stops any further hosts in the loop.
                  throw GetUnsupportedDiskProvisioningException(ouDiskdEx, destinationHost.GetClient().ConnectionId);
               }
               catch (VimException vimEx)
               {
                  // In case of error add non-terminating error.
                  _messageHelper.WriteNonTerminatingError(vimEx);
               }
               catch (Exception ex)
               {
                  // Any other failure is written as a non-terminating error tagged with the host
                  // client's connection id, and the loop moves to the next host.
                  this.MessageHelper.WriteNonTerminatingError(ex, destinationHost.GetClient().ConnectionId);
               }
            }
         }

         // Holds tasks only for hosts whose import call returned without throwing.
         return result;
      }

      private VimException GetUnsupportedDiskProvisioningException(Types.ErrorHandling.OvfUnsupportedDiskProvisioning ovfUnsupportedDiskProvisioning, string connectionId)
      {
         // The requested provisioning is mapped to a storage format. If no format maps, the
         // message shows "Unknown".
         var specifiedProvisioning = SharedParameterHelper.GetPowerCLIStorageFormat(ovfUnsupportedDiskProvisioning.DiskProvisioning);

         // The supported list is one space-separated string. For example, "a b a" splits into
         // three tokens, each is mapped, and the results pass through Unique. A null string
         // becomes a single empty token.
         var supportedDiskProvisionings = (ovfUnsupportedDiskProvisioning.SupportedDiskProvisioning ?? "")
            .Split(' ').Select(SharedParameterHelper.GetPowerCLIStorageFormat).Unique();
         var specifiedProvisioningString = specifiedProvisioning.HasValue ? specifiedProvisioning.Value.ToString() : "Unknown";

         var supportedDiskProvisioningsStrings = new List<string>();
         foreach (var supportedDiskProvisioning in supportedDiskProvisionings)
         {
            // Tokens that map to no storage format are left out of the message.
            if (supportedDiskProvisioning.HasValue)
            {
               supportedDiskProvisioningsStrings.Add(supportedDiskProvisioning.Value.ToString());
            }
         }

         // Builds the error message from the specified format and the comma-joined supported
         // formats, and keeps the original exception as the inner exception along with the host's
         // connection id.
         return new VimException(
            "ViCore_ImportVApp_UnsupportedDiskProvisioningException",
            EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
            string.Format(Resources.Strings.ViCore_ImportVApp_UnsupportedDiskProvisioningException,
            specifiedProvisioningString, string.Join(", ", supportedDiskProvisioningsStrings.ToArray())),
            EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Error,
            innerException: ovfUnsupportedDiskProvisioning,
            connectionId: connectionId);
      }
   }
}
