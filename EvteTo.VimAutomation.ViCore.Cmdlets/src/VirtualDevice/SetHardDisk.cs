/*
 * Implements a PowerShell cmdlet that changes virtual machine hard disks. It can change capacity,
 * persistence, controller and the obsolete datastore and storage format, or inflate, zero out, or
 * resize a guest partition. Parameter setters store values and, for value types, set "specified"
 * flags so unset values can be told apart from defaults.
 * TryValidateParameterListEx_OnProcessRecord checks the combinations, resolves host credentials
 * and warns on deprecated policies. DoWork then confirms each disk through ShouldProcess and makes
 * one SetVirtualHardDisk call per disk, collecting the tasks it returns. The overrides supply the
 * disk list, server connections and affected object type to the VirtualDeviceSetter base.
 */
using System;
using EvteTo.VimAutomation.Sdk.Util10;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using Datastore = EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore;
using VIServer = EvteTo.VimAutomation.ViCore.Types.V1.VIServer;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
   using VirtualDevice = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

   /// <summary>
   /// ConfirmImpact High means PowerShell asks for confirmation by default unless -Confirm:$false
   /// is given. With no set-specific parameters, binding falls back to the update set.
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "HardDisk",
      SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.High,
      DefaultParameterSetName = UPDATE_PARAMSET)]
   [OutputType(new[] { typeof(VirtualDevice.HardDisk) })]
   public class SetHardDisk : VirtualDeviceSetter
   {

      #region Constants

      // Update and guest-resize share most parameters. Inflate and zero-out sets take only
      // HardDisk plus their own switch, since HardDisk belongs to every set.
      private const string UPDATE_PARAMSET = "UpdateHardDisk";
      private const string GUESTRESIZE_PARAMSET = "ResizeGuestPartition";
      private const string INFLATE_PARAMSET = "InflateHardDisk";
      private const string ZEROOUT_PARAMSET = "ZeroOutHardDisk";
      #endregion

      #region Constructor

      public SetHardDisk()
      {
         // These are the three parameters whose values are held through "specified" flags and not
         // read straight from the property.
         _parameterBackupHelper.SetPropertySkipList(new[]
                                    {"CapacityKB", "CapacityGB", "StorageFormat"});
      }

      #endregion

      #region Private fields

      private VirtualDevice.HardDisk[] _hardDisk;

      // Holds the size from either CapacityKB or CapacityGB, because the GB setter converts to KB
      // before storing. This is the only size value that reaches DoWork.
      private long _capacityKB;

      // Needed because a long defaults to 0. DoWork sends a null capacity unless this flag or
      // _capacityGBSpecified is set.
      private bool _capacityKBSpecified;

      // Null means no persistence change was requested; it stays null when the parameter is
      // omitted or given as null or empty.
      private VirtualDevice.PersistencePolicy? _persistence;

      private EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore _datastore;

      private VirtualDevice.VirtualDiskStorageFormat _storageFormat;

      // Set only by the StorageFormat setter, since the enum field always holds some value; DoWork
      // sends null format when false.
      private bool _storageFormatSpecified;

      private bool _inflate;

      private PSCredential _hostCredential;

      private string _hostUser;

      private System.Security.SecureString _hostPassword;

      private PSCredential _guestCredential;

      private string _guestUser;

      private System.Security.SecureString _guestPassword;

      // Default wait used and passed to the service even when ToolsWaitSecs is not given.
      private int _toolsWaitSecs = 20;

      private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine _helperVM;

      private string _partition;

      private VirtualDevice.ScsiController _controller;

      private bool _zeroOut = false;

      private bool _resizeGuestPartition = false;

      // Allowed persistence names, used both to match user input and to list the choices in the
      // binding error.
      private readonly string[] _persistenceAllowedValues =
                              Enum.GetNames(typeof(VirtualDevice.PersistencePolicy));

      // Set only by the CapacityGB setter. It decides which parameter name appears in the size
      // error and is checked together with the KB flag.
      private bool _capacityGBSpecified;

      private VIServer[] _server;

      #endregion

      #region Properties

      // Maps each disk Uid to its parent VirtualMachine distinguished name. The Controller
      // parameter's argument transformation names this property as its context.
      public string[] VMUid
      {
         get
         {
            var result = new List<string>();
            // Yields one entry per disk, in the order of _hardDisk, so duplicate disks of one VM
            // give repeated VM names.
            foreach (VirtualDevice.HardDisk hd in _hardDisk)
            {
               result.Add(EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.GetParentDn(
                                    hd.Uid, "VirtualMachine"));
            }

            return result.ToArray();
         }
      }

      // Mandatory in every parameter set and bindable from the pipeline, so disks can be piped in
      // one or more at a time.
      [Parameter(
         Position = 0,
         Mandatory = true,
         ValueFromPipeline = true)]
      [ValidateNotNull()]
      [Alias("Disk")]
      public VirtualDevice.HardDisk[] HardDisk
      {
         get { return _hardDisk; }
         set { _hardDisk = value; }
      }

      [Parameter(Position = 1, ParameterSetName = UPDATE_PARAMSET)]
      [Parameter(Position = 1, ParameterSetName = GUESTRESIZE_PARAMSET)]
      [Alias("SizeKB")]
      [ValidateNotNull()]
      public long CapacityKB
      {
         get { return _capacityKB; }
         set
         {
            _capacityKB = value;
            // Marks the size as given even when the value is 0, so the later size check can reject
            // it.
            _capacityKBSpecified = true;
         }
      }

      [Parameter(ParameterSetName = UPDATE_PARAMSET)]
      [Parameter(ParameterSetName = GUESTRESIZE_PARAMSET)]
      [Alias("SizeGB")]
      [ValidateNotNull()]
      public decimal CapacityGB
      {
         get
         {
            // Derived from the stored KB value, so it reflects whichever of the two capacity
            // parameters was used.
            return VimAutomation.ViCore.Util10.Common.UnitConverter.ConvertKBToGB(CapacityKB);
         }
         set
         {
            _capacityGBSpecified = true;
            // Both capacity setters write the same field, so the flags, not the field, tell which
            // unit the user supplied.
            _capacityKB = VimAutomation.ViCore.Util10.Common.UnitConverter.ConvertGBToKB(value);
         }
      }

      [Parameter(Position=2, ParameterSetName = UPDATE_PARAMSET)]
      [Parameter(Position=2, ParameterSetName = GUESTRESIZE_PARAMSET)]
      [ValidateNotNull()]
      public string Persistence
      {
         // A nullable enum with no value gives an empty string here. JoinPassedParameters relies
         // on this to leave persistence out.
         get { return _persistence.ToString(); }
         set
         {
            // if value is null or empty, set the parameter to null
            // PowerCLI will use default value for persistence
            if (string.IsNullOrEmpty(value))
            {
               _persistence = null;
            }
            else
            {
               var persistence = EvteTo.VimAutomation.Sdk.Util10.CommonUtil.GetMatchingString(_persistenceAllowedValues, value);
               // A null match means the input fits none of the enum names. It becomes a binding
               // error listing every allowed name.
               if (persistence != null)
               {
                  // Parses the matched name rather than the raw input, so the stored value comes
                  // from the canonical enum name.
                  _persistence = (VirtualDevice.PersistencePolicy)Enum.Parse(
                     typeof(VirtualDevice.PersistencePolicy), persistence);
               }
               else
               {
                  throw new ParameterBindingException(
                      String.Format(ResourceHelper.ResourceService.GetString(
                          "Core_SetHardDisk_Persistence_Set_InvalidValue"), String.Join(", ", _persistenceAllowedValues)));
               }
            }
         }
      }

      [Parameter(Position = 3, ParameterSetName = UPDATE_PARAMSET)]
      [Parameter(Position = 3, ParameterSetName = GUESTRESIZE_PARAMSET)]
      [ObnArgumentTransformation(typeof(Datastore),
         Critical = true)]
      [Obsolete("'Datastore' parameter is obsolete. To move hard disk to another datastore and change it's storage format, use 'Move-HardDisk' cmdlet instead.")]
      public Datastore Datastore
      {
         get { return _datastore; }
         set
         {
            // The warning is registered whenever the parameter is bound, before the value is
            // stored.
            RegisterObsoleteWarning(Cmdlets.Resources.Strings.Core_SetHardDisk_Datastore_Obsolete, true);
            _datastore = value;
         }
      }

      [Parameter(ParameterSetName = UPDATE_PARAMSET)]
      [Parameter(ParameterSetName = GUESTRESIZE_PARAMSET)]
      [ValidateNotNull()]
      [Obsolete("'StorageFormat' parameter is obsolete. To move hard disk to another datastore and change it's storage format, use 'Move-HardDisk' cmdlet instead.")]
      public VirtualDevice.VirtualDiskStorageFormat StorageFormat
      {
         get { return _storageFormat; }
         set
         {
            RegisterObsoleteWarning(Cmdlets.Resources.Strings.Core_SetHardDisk_StorageFormat_Obsolete, true);
            _storageFormat = value;
            // The flag lets validation demand a Datastore whenever a storage format was given.
            _storageFormatSpecified = true;
         }
      }

      [Parameter(ParameterSetName = INFLATE_PARAMSET)]
      public SwitchParameter Inflate
      {
         get { return _inflate; }
         set { _inflate = value; }
      }

      [Parameter(ParameterSetName = UPDATE_PARAMSET)]
      [Parameter(ParameterSetName = GUESTRESIZE_PARAMSET)]
      [ObnArgumentTransformation(typeof(VirtualDevice.ScsiController),
         Critical = true, ContextPrincipalName = "VMUid")]
      public VirtualDevice.ScsiController Controller
      {
         get { return _controller; }
         set { _controller = value; }
      }

      [Parameter(ParameterSetName = ZEROOUT_PARAMSET)]
      public SwitchParameter ZeroOut
      {
         get { return _zeroOut; }
         set { _zeroOut = value; }
      }

      [Parameter(ParameterSetName = UPDATE_PARAMSET)]
      [Parameter(ParameterSetName = GUESTRESIZE_PARAMSET)]
      [ObnArgumentTransformation(
          typeof (VIServer),
          Critical=true)]
      public VIServer[] Server
      {
         // Only read by ConnectionListFromParameter to choose which server connections to use.
         get { return _server; }
         set { _server = value; }
      }

      [Parameter(ParameterSetName = GUESTRESIZE_PARAMSET)]
      [Alias("HC")]
      public PSCredential HostCredential
      {
         // Host credentials apply only to guest partition resizing. Validation resolves them into
         // _hostUser and _hostPassword, which DoWork sends.
         get { return _hostCredential; }
         set { _hostCredential = value; }
      }

      [Parameter(ParameterSetName = GUESTRESIZE_PARAMSET)]
      [Alias("HU")]
      public string HostUser
      {
         get { return _hostUser; }
         set { _hostUser = value; }
      }

      [Parameter(ParameterSetName = GUESTRESIZE_PARAMSET)]
      [Alias("HP")]
      [SecureStringArgumentTransformation]
      public System.Security.SecureString HostPassword
      {
         get { return _hostPassword; }
         set { _hostPassword = value; }
      }

      [Parameter(ParameterSetName = GUESTRESIZE_PARAMSET)]
      [Alias("GC")]
      public PSCredential GuestCredential
      {
         // DoWork passes only _guestUser and _guestPassword to the service.
         get { return _guestCredential; }
         set { _guestCredential = value; }
      }

      [Parameter(ParameterSetName = GUESTRESIZE_PARAMSET)]
      [Alias("GU")]
      public string GuestUser
      {
         get { return _guestUser; }
         set { _guestUser = value; }
      }

      [Parameter(ParameterSetName = GUESTRESIZE_PARAMSET)]
      [Alias("GP")]
      [SecureStringArgumentTransformation]
      public System.Security.SecureString GuestPassword
      {
         get { return _guestPassword; }
         set { _guestPassword = value; }
      }

      /// <summary>
      /// Parameters representing the seconds the cmdlet will wait for Evteto-Tools running on the virtual
      /// machine.
      /// </summary>
      [Parameter(ParameterSetName = GUESTRESIZE_PARAMSET)]
      public int ToolsWaitSecs
      {
         get { return _toolsWaitSecs; }
         set { _toolsWaitSecs = value; }
      }

      [Parameter(ParameterSetName = GUESTRESIZE_PARAMSET)]
      [ObnArgumentTransformation(typeof(ViCore.Types.V1.Inventory.VirtualMachine))]
      public ViCore.Types.V1.Inventory.VirtualMachine HelperVM
      {
         get { return _helperVM; }
         set { _helperVM = value; }
      }

      [Parameter(ParameterSetName = GUESTRESIZE_PARAMSET)]
      public string Partition
      {
         get { return _partition; }
         set { _partition = value; }
      }

      [Parameter(ParameterSetName = GUESTRESIZE_PARAMSET)]
      public SwitchParameter ResizeGuestPartition
      {
         get { return _resizeGuestPartition; }
         set { _resizeGuestPartition = value; }
      }

      #endregion

      protected override void GetMoListFromCmdletParameter(
          out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
          out string parameterName,
          out bool isServerParameterObnOnly)
      {
         // The piped or given disks become the managed object list the base class works on,
         // reported under the name "HardDisk".
         moList = EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(HardDisk);
         parameterName = "HardDisk";
         isServerParameterObnOnly = false;
      }

      public override List<EvteTo.VimAutomation.Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get
         {
            // With no Server given, the shared helper decides which connections are used.
            return EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet.GetConnectionListFromParameter(Server);
         }
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // Changing a disk alters its virtual machine, so VirtualMachine is reported as the
            // affected type.
            return new Type[] {typeof (EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine)};
         }
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // The zero-out set skips every check below and always validates, since it carries no
         // other options.
         if (this.ParameterSetName != ZEROOUT_PARAMSET)
         {
            // Passes both size flags with their parameter names to the shared unit check so KB and
            // GB inputs are judged together.
            ViCore.Util10.SharedParameterHelper.TryValidateUnits(_capacityKBSpecified, "CapacityKB", _capacityGBSpecified, "CapacityGB");

            if (_capacityKBSpecified || _capacityGBSpecified)
            {
               // Zero or negative sizes are rejected. The error names the parameter and alias
               // actually used, e.g. -CapacityGB 0 reports CapacityGB and SizeGB.
               if (_capacityKB <= 0)
               {
                  const string SIZE_KB = "SizeKB";
                  const string SIZE_GB = "SizeGB";

                  var capacityParamName = _capacityGBSpecified ? "CapacityGB" : "CapacityKB";
                  var capacityAliasName = _capacityGBSpecified ? SIZE_GB : SIZE_KB;

                  throw VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(
                                                                               EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                                                                                "Core_SetHardDisk_Size_Set_InvalidValue",
                                                                                capacityParamName,
                                                                                capacityAliasName));
               }
            }

            // A storage format change is only accepted together with a datastore.
            if (_storageFormatSpecified && _datastore == null)
            {
                throw VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(
                                                                            ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                                                                             "Core_SetHardDisk_TryValidateParameterList_OnProcessRecord_StorageFormat_Without_Datastore_Specified",
                                                                             "Datastore"));
            }

            if (_datastore != null)
            {
                // Verify the specified datastore exists
                var ds = EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<Interop.V1.DatastoreManagement.DatastoreInterop>(_datastore);
                Exception ex;
                // Asks the datastore's own connection whether the object still exists. On failure,
                // the returned exception is wrapped into a NotFound error carrying that connection
                // id.
                if (!ds.GetClient().MoService.IsMoExisting(_datastore.Id, out ex))
                {
                    throw VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(
                                                                                VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateServerWrapperException(
                                                                                 "Core_SetHardDisk_BeginProcessing_InvalidDatastore",
                                                                                 VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.NotFound,
                                                                                 _datastore, ex,
                                                                                 typeof(VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException),
                                                                                 ResourceHelper.ResourceService,
                                                                                 ds.GetClient().ConnectionId));
                }
            }

            // At least one change must be requested. An inflate switch passes this check, but a
            // guest-resize request with only partition or credential options does not.
            if (!_capacityKBSpecified && !_capacityGBSpecified && !_persistence.HasValue
               && _datastore == null && !_inflate && _controller == null)
            {

                throw VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                                          "Core_SetHardDisk_DoWork_InsufficientParameters",
                                          VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.WrongInput,
                                          null, null,
                                          typeof(VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError),
                                          ResourceHelper.ResourceService,
                                          null);
            }

            if (_hostCredential != null || _hostUser != null)
            {
               // Fills _hostUser and _hostPassword by reference from the credential or the user
               // name, prompting through the host UI if needed.
               ViCore.Util10Ps.SharedParameterHelper.TryValidateCredential(
                   _hostCredential,
                   ref _hostUser,
                   ref _hostPassword,
                   "host", 
                   shouldPromptIfNecessary: true, 
                   hostUi: this.Host.UI);
            }

            if (_persistence.HasValue)
            {
               // Undoable and NonPersistent only produce a warning with the policy name;
               // processing continues.
               if (_persistence.Value == VirtualDevice.PersistencePolicy.Undoable ||
                   _persistence.Value == VirtualDevice.PersistencePolicy.NonPersistent)
               {
                  _messageHelper.WriteWarningMessage(
                     string.Format(ResourceHelper.ResourceService.GetString(
                         "Core_SetHardDisk_BeginProcessing_DeprecatedPersistencePolicy"),
                         Enum.GetName(typeof(VirtualDevice.PersistencePolicy), _persistence.Value)));
               }
            }
         }

         // Reached only when no check threw, or always for the zero-out set.
         return true;
      }

      protected override List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop> DoWork(
         EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var tasks = new List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop>();
         // Zero-out uses its own confirmation message; every other set shares the generic action
         // message.
         var actionMessage = ResourceHelper.ResourceService.GetString(
            ParameterSetName == ZEROOUT_PARAMSET ? "Core_SetHardDisk_DoWork_ZeroOutMessage" : "Core_SetHardDisk_DoWork_ActionMessage");
         // Errors raised by the service during the loop go to ErrorCallback for the whole loop.
         using (new EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ErrorCallbackScope(new EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.CustomErrorCallback(ErrorCallback)))
         {
            foreach (var disk in moList.NullToDefault().DowncastList<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, Interop.V1.VirtualDevice.HardDiskInterop>())
            {
               // The confirmation text is the action message followed by a summary of the given
               // parameters. A declined disk gets no service call.
               if (ShouldProcess(disk.Name, actionMessage + " " + JoinPassedParameters(", ")))
               {
                  // Every option is sent in one call. Unspecified capacity and storage format
                  // become null so the service can tell them from real values. The inflate,
                  // zero-out and resize switches go as booleans.
                  var task = client.VirtualDeviceService.SetVirtualHardDisk(disk,
                     _capacityKBSpecified || _capacityGBSpecified ? (long?)_capacityKB : null, _persistence,
                     EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<Interop.V1.Inventory.VirtualMachineInterop>(_helperVM), _partition,
                     _hostUser, _hostPassword, _guestUser, _guestPassword, _toolsWaitSecs, _inflate,
                     EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<Interop.V1.DatastoreManagement.DatastoreInterop>(_datastore),
                     _storageFormatSpecified ? (VirtualDevice.VirtualDiskStorageFormat?)_storageFormat : null,
                     EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<Interop.V1.VirtualDevice.ScsiControllerInterop>(_controller),
                     _zeroOut, _resizeGuestPartition, ShouldRunAsync);
                  // A null task is not added, so the returned list can be shorter than the disk
                  // list or empty.
                  if (task != null)
                  {
                     tasks.Add(task);
                  }
               }
            }
         }
         return tasks;
      }

      #region ErrorCallback

      private bool ErrorCallback(VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException error)
      {
         // Errors are handed to the shared error service. Returning true tells the scope to
         // continue with the remaining disks.
         EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
         return true; // continue
      }

      #endregion

      #region ShouldProcess

      // Builds "Name: value" pairs, each followed by the separator, then trims the last separator.
      // With size and persistence given and ", " this gives "CapacityGB: 10, Persistence:
      // Persistent".
      private string JoinPassedParameters(string separator)
      {
         var sb = new System.Text.StringBuilder();

         if (_capacityKBSpecified || _capacityGBSpecified)
         {
            // Always shown in GB through the CapacityGB getter, even when the size was given in
            // KB.
            sb.AppendFormat("CapacityGB: {0}{1}", CapacityGB, separator);
         }

         // Relies on the Persistence getter returning an empty string when no persistence was set.
         if (!string.IsNullOrEmpty(this.Persistence))
         {
            sb.AppendFormat("Persistence: {0}{1}", Persistence, separator);
         }

         if (_datastore != null)
         {
            sb.AppendFormat("Datastore: {0}{1}", _datastore.Name, separator);
         }

         if (this.Controller != null)
         {
            // The controller is described by its type and bus sharing mode rather than by name.
            sb.AppendFormat("Controller: {0}, {1}{2}", this.Controller.Type,
                            this.Controller.BusSharingMode, separator);
         }

         // With nothing appended the length is 0 and nothing is removed, so an empty summary is
         // returned.
         if (sb.Length > separator.Length)
         {
            sb.Remove(sb.Length-separator.Length, separator.Length);
         }
         return sb.ToString();
      }

      #endregion
   }
}
