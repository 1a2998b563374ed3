/*
 * A PowerShell cmdlet that adds a hard disk to one virtual machine in one of three ways, chosen by
 * parameter set: create a new disk, attach an existing disk file by path, or attach a VDisk object
 * taken from the pipeline. Property setters check and normalize each value as it is bound, and set
 * flags that record which options were given. TryValidateParameterListEx_OnProcessRecord then
 * checks cross-parameter rules for the create path before DoWork runs. DoWork confirms with
 * ShouldProcess and calls the virtual device service, while ErrorCallback decides how each
 * VimException raised in that call is reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Text.RegularExpressions;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Storage.VDisk;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;
using Datastore = EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore;
using ExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;
using SdkExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
    /// <summary>
    /// CreateNew is the default set, so a call that names no UseExisting or AttachVDisk parameter
    /// creates a new disk; SupportsShouldProcess enables -WhatIf and -Confirm for the ShouldProcess
    /// call in DoWork.
    /// </summary>
    [Cmdlet(VerbsCommon.New, "HardDisk", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low, DefaultParameterSetName = PARAMSET_CREATENEW)]
    [OutputType(typeof(HardDisk))]
    public class NewHardDisk : VirtualDeviceCreator
    {
        /// <summary>
        /// These set names are compared against ParameterSetName in validation and in DoWork to
        /// pick the code path.
        /// </summary>
        private const string PARAMSET_CREATENEW = "CreateNew";
        private const string PARAMSET_USE_EXISTING = "UseExisting";
        private const string PARAMSET_ATTACH_VDISK = "AttachVDisk";

        /// <summary>
        /// Holds every PersistencePolicy name; it is used both to match Persistence input and to
        /// list the allowed values in the binding error.
        /// </summary>
        private readonly string[] _persistenceAllowedValues = Enum.GetNames(typeof(PersistencePolicy));
        /// <summary>
        /// Flat is the default, so unless another DiskType is given, validation requires a
        /// capacity.
        /// </summary>
        private DiskType _diskType = DiskType.Flat;
        
        private StorageResource _storage;
        /// <summary>
        /// Both capacity parameters write this one KB field, and the two flags below record which
        /// of them was bound, so a call that binds both can be detected.
        /// </summary>
        private long _capacityKB;
        private bool _capacityKBSpecified;
        private bool _capacityGBSpecified;
        /// <summary>
        /// Until Persistence is bound this keeps the enum's default value; _persistenceSpecified
        /// tells a bound value apart from that default.
        /// </summary>
        private PersistencePolicy _persistence;
        private bool _persistenceSpecified;
        private SwitchParameter _split;
        private SwitchParameter _thinProvisioned;
        private string _deviceName;
        private string _diskPath;
        private ScsiController _controller;
        private AdvancedOption[] _advancedOption;
        private VDisk _vDisk;
        /// <summary>
        /// Nullable so that null means StorageFormat was not given; validation and DoWork read this
        /// field rather than the property, whose getter hides the null.
        /// </summary>
        private VirtualDiskStorageFormat? _storageFormat;

        #region Parameters

        [Parameter(ParameterSetName = PARAMSET_CREATENEW)]
        public AdvancedOption[] AdvancedOption
        {
            get { return _advancedOption; }
            set { _advancedOption = value; }
        }

        [Parameter(Position = 1, ParameterSetName = PARAMSET_CREATENEW)]
        [Parameter(Position = 1, ParameterSetName = PARAMSET_USE_EXISTING)]
        [ValidateNotNull]
        public string Persistence
        {
            get { return _persistence.ToString(); }
            set
            {
                // Check if the supplied value matches any of the values in 
                // _persistenceAllowedValues case-insensitively.
                var match = CommonUtil.GetMatchingString(_persistenceAllowedValues, value);

                // Enum.Parse gets the canonical name returned by the match, not the raw user
                // input, so any casing the matcher accepts parses.
                if (match != null)
                {
                    _persistence = (PersistencePolicy)Enum.Parse(
                        typeof(PersistencePolicy), match);
                    _persistenceSpecified = true;
                }
                else // No valid match
                {
                    // Thrown while binding, before any processing, with every allowed name joined
                    // by ", " in the message.
                    throw new ParameterBindingException(string.Format(
                        ResourceHelper.ResourceService.GetString("Core_NewHardDisk_Persistence_Set_InvalidValue"),
                        string.Join(", ", _persistenceAllowedValues)));
                }
            }
        }

        /// <summary>
        /// With no ParameterSetName this parameter is available in all three sets; when it is
        /// omitted DoWork passes a null controller to the service.
        /// </summary>
        [Parameter]
        [ObnArgumentTransformationAttribute(typeof(ScsiController), Critical = true, ContextPrincipalName = "VM")]
        public ScsiController Controller
        {
            get { return _controller; }
            set { _controller = value; }
        }

        [Parameter(Position = 2, ParameterSetName = PARAMSET_CREATENEW)]
        [ValidateNotNull]
        public DiskType DiskType
        {
            get { return _diskType; }
            set { _diskType = value; }
        }

        /// <summary>
        /// Only this set takes pipeline input, so piped VDisk objects always lead to the attach
        /// branch of DoWork.
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = PARAMSET_ATTACH_VDISK)]
        [ViParameter(Mandatory = true)]
        [ValidateNotNull]
        public VDisk VDisk
        {
            get { return _vDisk; }
            set { _vDisk = value; }
        }

        /// <summary>
        /// Zero and negative values are rejected in SetCapacityKB, and the error names the SizeKB
        /// alias.
        /// </summary>
        [Parameter(ParameterSetName = PARAMSET_CREATENEW)]
        [Alias("SizeKB")]
        [ValidateNotNull]
        public long CapacityKB
        {
            get { return _capacityKB; }
            set
            {
                SetCapacityKB(value, "SizeKB");
                _capacityKBSpecified = true;
            }
        }

        [Parameter(ParameterSetName = PARAMSET_CREATENEW)]
        [Alias("SizeGB")]
        [ValidateNotNull]
        public decimal CapacityGB
        {
            // Derived from the stored KB value on each read, so it reflects whichever capacity
            // parameter was bound last.
            get { return UnitConverter.ConvertKBToGB(CapacityKB); }
            set
            {
                // The GB value is converted to KB and stored in the same field that CapacityKB
                // uses; the flag keeps the fact that GB was given for the unit check in
                // validation.
                _capacityGBSpecified = true;
                SetCapacityKB(UnitConverter.ConvertGBToKB(value), "SizeGB");
            }
        }

        [Parameter(ParameterSetName = PARAMSET_CREATENEW)]
        public SwitchParameter Split
        {
            get { return _split; }
            set 
            {
                // The switch is still stored and used: in DoWork it selects a 2GB-split storage
                // format when StorageFormat is not given.
                _split = value;
                RegisterObsoleteWarning(Strings.Core_NewHardDisk_Split_Obsolete, true);
            }
        }

        [Parameter(ParameterSetName = PARAMSET_CREATENEW)]
        public SwitchParameter ThinProvisioned
        {
            get { return _thinProvisioned; }
            set
            {
                // Like Split, it is still used to choose the Thin or Thin2GB format when
                // StorageFormat is not given.
                _thinProvisioned = value;
                RegisterObsoleteWarning(Strings.Core_NewHardDisk_ThinProvisioned_Obsolete, true);
            }
        }

        [Parameter(ParameterSetName = PARAMSET_CREATENEW)]
        [ValidateNotNull]
        public VirtualDiskStorageFormat StorageFormat
        {
            // Reports Thick when the parameter was never bound, but the field itself stays null.
            get { return _storageFormat ?? VirtualDiskStorageFormat.Thick; }
            set { _storageFormat = value; }
        }

        [Parameter(ParameterSetName = PARAMSET_CREATENEW)]
        [ValidateNotNull]
        public string DeviceName
        {
            get { return _deviceName; }
            set
            {
                // The value must match the path pattern in IsValidDeviceName, or binding fails.
                if (!IsValidDeviceName(value))
                {
                    throw new ParameterBindingException(
                        string.Format(ResourceHelper.ResourceService.GetString("Core_NewHardDisk_DeviceName_Set_InvalidValue")));
                }
                
                _deviceName = value;
            }
        }

        [Parameter(ParameterSetName = PARAMSET_CREATENEW)]
        [ValidateNotNull]
        [ObnArgumentTransformationAttribute(
            typeof(Datastore),
            typeof(DatastoreCluster),
            Critical = true)]
        public StorageResource Datastore
        {
            get { return _storage; }
            set { _storage = value; }
        }

        /// <summary>
        /// Required only in UseExisting, where DoWork passes it straight to the service together
        /// with the persistence policy and controller.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = PARAMSET_USE_EXISTING)]
        [ValidateNotNull]
        public string DiskPath
        {
            get { return _diskPath; }
            set { _diskPath = value; }
        }

        protected override string CmdletName
        {
            get { return "New-HardDisk"; }
        }

        #endregion


        #region Ctor

        public NewHardDisk()
        {
            _opName = ResourceHelper.ResourceService.GetString("Core_NewHardDisk_Ctor_OperationName");
            // CapacityKB and CapacityGB share the single _capacityKB field, and both are placed on
            // the helper's skip list.
            _parameterBackupHelper.SetPropertySkipList(new[] { "CapacityKB", "CapacityGB" });
        }

        #endregion


        #region Overrides of Cmdlet

        /// <summary>
        /// Cross-parameter checks that a single setter cannot make, because they depend on several
        /// bound values; each broken rule throws a terminating InvalidArgument error.
        /// </summary>
        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            // Both capacity flags are passed in together so the helper can check the KB and GB
            // inputs against each other.
            SharedParameterHelper.TryValidateUnits(
                _capacityKBSpecified, "CapacityKB",
                _capacityGBSpecified, "CapacityGB");

            // The rules below apply only to creating a new disk; the UseExisting and AttachVDisk
            // sets pass through to the final return.
            if (ParameterSetName == PARAMSET_CREATENEW)
            {
                ValidateStorageDrsParameters();

                if (Split.IsPresent || ThinProvisioned.IsPresent)
                {
                    // Using -Storageformat AND -Split or -ThinProvisioned is unsupported
                    if (_storageFormat != null)
                    {
                        throw SdkExceptionHelper.MakeDistributedTerminatingError<InvalidArgument>(
                            ExceptionHelper.NewInvalidArgument("Core_NewHardDisk_DoWork_InvalidStorageFormat",
                                "StorageFormat"));
                    }
                }


                // Raw disk types map to existing devices, so capacity, Split, ThinProvisioned and
                // some storage formats are all rejected here.
                if (DiskType != DiskType.Flat)
                {
                    // Capacity parameters are only used to specify the size of the new disks - the raw virtual 
                    // disks are associations to underlying VSCSI disks - the size cannot be specified.
                    if (_capacityKBSpecified || _capacityGBSpecified)
                    {
                        throw SdkExceptionHelper.MakeDistributedTerminatingError<InvalidArgument>(
                            ExceptionHelper.NewInvalidArgument("Core_NewHardDisk_DoWork_InvalidCapacity",
                                "CapacityKB"));
                    }

                    // RawPhysical disks support only the IndependentPersistent policy
                    if (_persistenceSpecified && DiskType == DiskType.RawPhysical)
                    {
                        if (_persistence != PersistencePolicy.IndependentPersistent)
                        {
                            throw SdkExceptionHelper.MakeDistributedTerminatingError<InvalidArgument>(
                                ExceptionHelper.NewInvalidArgument("Core_NewHardDisk_DoWork_InvalidPersistencePolicy",
                                    "PersistencePolicy"));
                        }
                    }

                    // Split may not be used unless the disk is Flat
                    if (Split)
                    {
                        throw SdkExceptionHelper.MakeDistributedTerminatingError<InvalidArgument>(
                            ExceptionHelper.NewInvalidArgument("Core_NewHardDisk_DoWork_InvalidParameterSplit",
                                "Split"));
                    }

                    // ThinProvisioned can only be used on Flat disks
                    if (ThinProvisioned)
                    {
                        throw SdkExceptionHelper.MakeDistributedTerminatingError<InvalidArgument>(
                            ExceptionHelper.NewInvalidArgument("Core_NewHardDisk_DoWork_InvalidParameterThinProvisioned",
                                "ThinProvisioned"));
                    }

                    // StorageFormat is invalid on VSCSI and PassThrough disks
                    if (_storageFormat != null &&
                        (_storageFormat == VirtualDiskStorageFormat.Thin
                         || _storageFormat == VirtualDiskStorageFormat.Thin2GB
                         || _storageFormat == VirtualDiskStorageFormat.EagerZeroedThick
                         || _storageFormat == VirtualDiskStorageFormat.Thick2GB))
                    {
                        throw SdkExceptionHelper.MakeDistributedTerminatingError<InvalidArgument>(
                            ExceptionHelper.NewInvalidArgument("Core_NewHardDisk_DoWork_InvalidArgumentStorageFormat",
                                "StorageFormat", Enum.GetName(typeof(VirtualDiskStorageFormat), _storageFormat.Value)));
                    }
                }
                else
                {
                    // A Flat disk needs a size, so CapacityKB or CapacityGB is required; this is
                    // why the capacity fallback in DoWork can only be reached for raw disks.
                    if (!_capacityKBSpecified && !_capacityGBSpecified)
                    {
                        throw SdkExceptionHelper.MakeDistributedTerminatingError<InvalidArgument>(
                            ExceptionHelper.NewInvalidArgument(
                                "Core_NewHardDisk_DoWork_RequiredCapacity",
                                "CapacityKB"));
                    }
                }
            }
            // Reached when no rule threw, including every non-CreateNew set.
            return true;
        }

        /// <summary>
        /// Enforces two rules on AdvancedOption: an anti-affinity rule requires the Datastore
        /// parameter to be a DatastoreCluster, and no other option type is accepted.
        /// </summary>
        private void ValidateStorageDrsParameters()
        {
            // When CommonUtil.IsEmpty reports the options as empty, neither rule is checked.
            if (!CommonUtil.IsEmpty(_advancedOption))
            {
                // The storage DRS anti-affinity rule applies across the datastores of a cluster,
                // so it is rejected when the target is a single datastore or no storage was given.
                if (Array.Exists(_advancedOption, option => option is SdrsVMDiskAntiAffinityRule) &&
                    !(_storage is DatastoreCluster))
                {
                    throw new InvalidArgument("Core_NewHardDisk_TryValidateParameterList_OnProcessRecord_DatastoreClusterNotSpecified",
                        VimErrorCategory.InvalidArgument, Strings.Core_NewHardDisk_TryValidateParameterList_OnProcessRecord_DatastoreClusterNotSpecified);
                }

                // Any option that is not a SdrsVMDiskAntiAffinityRule is rejected, so that rule is
                // the only option type accepted.
                if (Array.Exists(_advancedOption, option => !(option is SdrsVMDiskAntiAffinityRule)))
                {
                    throw new InvalidArgument("Core_NewHardDisk_TryValidateParameterList_OnProcessRecord_InvalidOptionType",
                        VimErrorCategory.InvalidArgument, Strings.Core_NewHardDisk_TryValidateParameterList_OnProcessRecord_InvalidOptionType);
                }
            }
        }

        /// <summary>
        /// Runs the chosen operation against the single VM in moList; only the create path adds a
        /// task to the result, and the other two paths write their HardDisk to the pipeline
        /// themselves.
        /// </summary>
        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            var tasks = new List<TaskInterop>();
            // For the length of this block, errors are handed to ErrorCallback, which throws,
            // warns, or writes a non-terminating error.
            using (new ErrorCallbackScope(new CustomErrorCallback(ErrorCallback)))
            {
                // Single throws unless moList holds exactly one element, and the cast assumes that
                // element is a virtual machine.
                var vm = (VirtualMachineInterop)moList.Single();

                var actionCaption = ResourceHelper.ResourceService.GetString("Core_NewHardDisk_DoWork_ActionCaption");
                var actionMessage = string.Format(
                    ResourceHelper.ResourceService.GetString("Core_NewHardDisk_DoWork_ActionMessage"), _opName, vm.Name);

                // Under -WhatIf or a declined confirmation nothing is created, and an empty task
                // list is returned.
                if (ShouldProcess(actionMessage, actionMessage, actionCaption))
                {
                    var controllerInterop = Controller != null
                                                ? MoHelper.ConvertToVersion<ScsiControllerInterop>(Controller)
                                                : null;

                    if (ParameterSetName == PARAMSET_CREATENEW)
                    {
                        VirtualDiskStorageFormat? tempStorageFormat;
                        // With no explicit format, the two switches choose one: ThinProvisioned
                        // plus Split gives Thin2GB, ThinProvisioned alone gives Thin, Split alone
                        // gives Thick2GB, and neither gives Thick.
                        if (_storageFormat == null)
                        {
                            tempStorageFormat = ThinProvisioned
                                                    ? Split
                                                          ? VirtualDiskStorageFormat.Thin2GB
                                                          : VirtualDiskStorageFormat.Thin
                                                    : Split
                                                          ? VirtualDiskStorageFormat.Thick2GB
                                                          : VirtualDiskStorageFormat.Thick;
                        }
                        else
                        {
                            tempStorageFormat = _storageFormat;
                        }

                        // When no capacity was given, the service receives 1; validation allows
                        // that only for non-Flat disks, whose size is not set by this cmdlet.
                        var task = client.VirtualDeviceService.NewVirtualHardDisk(
                            vm, MoHelper.ConvertToVersion<StorageResourceInterop>(Datastore),
                            (_capacityKBSpecified || _capacityGBSpecified)
                                ? CapacityKB
                                : 1,
                            _persistence,
                            DiskType, tempStorageFormat, DeviceName, controllerInterop, false, _advancedOption);
                        // The task is returned to the caller instead of being awaited here, and a
                        // null result adds nothing.
                        if (task != null) tasks.Add(task);
                    }
                    else if (ParameterSetName == PARAMSET_USE_EXISTING)
                    {
                        // Attaches the disk file at _diskPath; the result is written right away
                        // and nothing is added to tasks.
                        HardDisk harDisk = client.VirtualDeviceService.NewVirtualHardDisk(
                            vm, _diskPath, _persistence, controllerInterop, false);

                        if (harDisk != null) WriteObject(harDisk);
                    }

                    else
                    {
                        // Attaches the piped VDisk to the VM, using the optional controller.
                        HardDisk disk = client.VirtualDeviceService.AttachVDisk(vm, controllerInterop, _vDisk);

                        if (disk != null) WriteObject(disk);
                    }
                }
            }

            // Empty for the two attach paths, when ShouldProcess declines, or when the service
            // returned no task.
            return tasks;
        }

        /// <summary>
        /// Handles the VimExceptions that occur.
        /// </summary>
        /// <param name="error">The error.</param>
        /// <returns>Always true, as the error is handled here</returns>
        /// <seealso cref="ErrorCallbackScope"/>
        /// <seealso cref="CustomErrorCallback"/>
        private bool ErrorCallback(VimException error)
        {
            // Errors default to non-terminating; the checks below can raise one to terminating or
            // lower it to a warning.
            bool isFatal = false;
            bool isWarning = false;

            //The datastore dn must match the way we structure the dn for datastores
            if (error is ViServerConnectionException && Datastore != null)
                isFatal |= (DistinguishedName.GetConnectionDn(((VIObjectCore)Datastore).Uid) == error.ConnectionId);
            
            // A datastore error is always terminating, since the disk cannot be placed.
            if (error is InvalidDatastore)
                isFatal = true;
            
            // Persistence policy errors are never terminating, even if an earlier check set
            // isFatal: the unsupported-for-VM id is written as a non-terminating error, and any
            // other id as a warning.
            if (error.TargetObject is PersistencePolicy)
            {
                isFatal = false;
                isWarning = (error.ErrorId != "Client20_VirtualDeviceServiceImpl_ValidatePersistencePolicySupportForVm_Unsupported");

            }

            // Throwing here ends the whole cmdlet rather than just the current record.
            if (isFatal)
                throw SdkExceptionHelper.MakeDistributedTerminatingError(error);
            
            if (isWarning)
                MessageHelper.WriteWarningMessage(error.Message);
            
            else
                _messageHelper.WriteNonTerminatingError(error);

            // Returns true on every path that does not throw.
            return true;
        }

        /// <summary>
        /// Warns once at the start of processing when a deprecated persistence policy was
        /// requested; the value is still used.
        /// </summary>
        protected override void BeginProcessingErrorHandled()
        {
            // The base processing runs first, and the warning follows it.
            base.BeginProcessingErrorHandled();

            if (_persistenceSpecified)
            {
                // Only NonPersistent and Undoable trigger the warning; a policy that was never
                // bound is skipped through the flag check.
                if (_persistence == PersistencePolicy.NonPersistent || _persistence == PersistencePolicy.Undoable)
                {
                    //Log a warning as nonpersistent and undoable are deprecated
                    _messageHelper.WriteWarningMessage(string.Format(
                        ResourceHelper.ResourceService.GetString("Core_NewHardDisk_BeginProcessing_DeprecatedPersistencePolicy"),
                        Enum.GetName(typeof(PersistencePolicy), _persistence)));
                }
            }
        }

        /// <summary>
        /// Requires an absolute path made of one or more "/name" segments followed by a final name
        /// that may also contain dots and colons; for example, "/vmfs/disk.vmdk" matches, while
        /// "disk.vmdk" (no leading slash) and "/a.b/c" (dot in a directory segment) do not.
        /// </summary>
        private static bool IsValidDeviceName(string deviceName)
        {
            return Regex.IsMatch(deviceName, "" +
                                    @"^" +                   // Beginning of line.
                                    @"(" +                   // Begin group.
                                    @"/" +                   // Path separator.
                                    @"\w+" +                 // Directory or file name.
                                    @")" +                   // End group.
                                    @"+" +                   // Group can occur one or more times.
                                    @"[\w\.\:]+" +           // File name of the vmdk.
                                    @"$");                   // End of line.
        }

        #endregion

        /// <summary>
        /// Shared by both capacity setters so that the same positivity rule applies to KB input and
        /// to GB input after conversion; the parameter argument is the alias named in the error
        /// message.
        /// </summary>
        private void SetCapacityKB(long value, string parameter)
        {
            // Zero is rejected together with negative values, so any stored capacity is at least 1
            // KB.
            if (value <= 0)
            {
                throw new ParameterBindingException(string.Format(
                    ResourceHelper.ResourceService.GetString("Core_NewHardDisk_Size_Set_InvalidValue"), parameter));
            }
            // Stored only after the check passes, so a rejected value leaves the earlier capacity
            // in place.
            _capacityKB = value;
        }
    }
}
