/*
 * Defines three PowerShell cmdlets for virtual devices: one adds a network adapter to a single
 * virtual machine, one removes passthrough devices, and one changes the type or bus sharing mode
 * of SCSI controllers. Each cmdlet turns its parameters into a list of inventory objects for its
 * base class, and the base class then hands that list to DoWork. Each DoWork asks ShouldProcess
 * for confirmation before it calls client.VirtualDeviceService. It reports per-object failures as
 * non-terminating errors, so one failure does not stop the other objects. The add and set cmdlets
 * return the service tasks they collect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.VimAutomation.Common.Cmdlets.Commands;
using EvteTo.VimAutomation.Common.Cmdlets.Commands.Services;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Reflection.V1.Extensions;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Helpers;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice {
    [Cmdlet(VerbsCommon.New, "NetworkAdapter", DefaultParameterSetName = DefaultParamSet, SupportsShouldProcess = true,
        ConfirmImpact = ConfirmImpact.Medium)]
    [OutputType(typeof(NetworkAdapter))]
    public class NewNetworkAdapter : VirtualDeviceCreator
    {
        /// <summary>
        /// Parameter set names; DoWork switches on them, so a name changed here must also change in
        /// the Parameter attributes and in the switch cases.
        /// </summary>
        private const string ConnectToPortgroupParamSet = "ConnectToPortgroup";
        private const string DefaultParamSet = "Default";
        private const string AdvancedParamset = "Advanced";

        #region Parameters

        /// <summary>
        /// Checked twice: ValidateNotNull rejects a null at binding, and the setter validates any
        /// non-null value as a static MAC address before storing it, so a bad address fails while
        /// parameters are being bound.
        /// </summary>
        [Parameter]
        [ValidateNotNull()]
        public string MacAddress
        {
            get { return _macAddress; }
            set
            {
                if (null != value)
                {
                    SharedParameterHelper.TryValidateStaticMacAddress(value);
                }

                _macAddress = value;
            }
        }

        /// <summary>
        /// Mandatory only in the Default set; in the Advanced and ConnectToPortgroup sets it stays
        /// null and is passed to the service as null.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = DefaultParamSet)]
        [ValidateNotNull()]
        public string NetworkName
        {
            get { return _networkName; }
            set { _networkName = value; }
        }

        [Parameter]
        public SwitchParameter StartConnected
        {
            get { return _startConnected; }
            set { _startConnected = value; }
        }

        [Parameter]
        public SwitchParameter WakeOnLan
        {
            get { return _wakeOnLan; }
            set { _wakeOnLan = value; }
        }

        [Parameter]
        public VirtualNetworkAdapterType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Mandatory only in the Advanced set, where the adapter is identified by a distributed
        /// switch port rather than by a network name.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = NewNetworkAdapter.AdvancedParamset)]
        [ValidateNotNull()]
        [Alias("PortKey")]
        public string PortId
        {
            get { return _portKey; }
            set { _portKey = value; }
        }

        /// <summary>
        /// ViParameter marks it mandatory, but the Parameter attribute places it only in the
        /// Advanced set; in the Default set the field stays null.
        /// </summary>
        [ObnArgumentTransformation(typeof(DistributedSwitch))]
        [ViParameter(Mandatory = true)]
        [ValidateNotNull()]
        [Parameter(ParameterSetName = AdvancedParamset)]
        public DistributedSwitch DistributedSwitch
        {
            get { return _distributedSwitch; }
            set { _distributedSwitch = value; }
        }

        /// <summary>
        /// Used only by the ConnectToPortgroup set, which takes an existing portgroup object
        /// instead of a network name or a port.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = ConnectToPortgroupParamSet)]
        [ValidateNotNull()]
        [ObnArgumentTransformation(typeof(VirtualPortGroupBase))]
        [ViParameter(Mandatory = true, ParameterSetName = ConnectToPortgroupParamSet)]
        public VirtualPortGroupBase Portgroup { get; set; }

        #endregion

        #region Base cmdlet methods

        protected override string CmdletName
        {
            get { return "New-NetworkAdapter"; }
        }

        #endregion

        #region Private members

        private string _macAddress;
        private string _networkName;
        /// <summary>
        /// Plain bools hold the SwitchParameter values, and the implicit conversion gives false
        /// when the switch is absent.
        /// </summary>
        private bool _startConnected;
        private bool _wakeOnLan;
        private VirtualNetworkAdapterType _type;
        private string _portKey;
        private DistributedSwitch _distributedSwitch;

        #endregion

        #region VirtualDevice Cmdlet implementation

        /// <summary>
        /// Single() throws unless moList holds exactly one object, so this method handles one
        /// virtual machine per call. Default and Advanced share one path, because the service call
        /// there takes both a network name and a switch with a port, and whichever pair the set
        /// left null is passed as null.
        /// </summary>
        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            var vm = (VirtualMachineInterop)moList.Single();

            switch (ParameterSetName)
            {
                case DefaultParamSet:
                case AdvancedParamset:
                    return NewNetworkAdapterDefault(vm, client);
                case ConnectToPortgroupParamSet:
                    return NewNetworkAdapterToPortgroup(vm, client);
                // Unreachable for the three declared sets; any other set name yields null instead
                // of a task list.
                default:
                    return null;
            }
        }

        private List<TaskInterop> NewNetworkAdapterDefault(VirtualMachineInterop vm, VIAutomation client)
        {
            var newNetworkAdapterTasks = new List<TaskInterop>();
            // The resource string is filled with five arguments in this order: VM name, MAC,
            // network name, StartConnected and WakeOnLan.
            var actionMessage = string.Format(ResourceHelper.ResourceService.GetString("Core_NewNetworkAdapter_DoWork_ActionMessage"),
                vm.Name, _macAddress, _networkName, _startConnected, _wakeOnLan);

            // Call the service only if user wants to create New Network Adapter
            if (ShouldProcess(actionMessage, actionMessage, actionMessage))
            {
                try
                {
                    // The switch is converted to its interop form before the call. A null switch
                    // in the Default set goes through that conversion too.
                    newNetworkAdapterTasks.Add(client.VirtualDeviceService.NewVirtualNetworkAdapter(
                        vm, _macAddress, MoHelper.ConvertToVersion<DistributedSwitchInterop>(_distributedSwitch),
                        _networkName, _portKey, _startConnected, _wakeOnLan, _type, ShouldRunAsync));
                }
                catch (VimException vimException)
                {
                    // A VimException whose target object prints as the requested network name is
                    // treated as a bad network choice and rethrown as a terminating error. Any
                    // other VimException becomes a non-terminating error.
                    var vimTargetObject = vimException.TargetObject;
                    if (vimTargetObject != null && vimTargetObject.ToString() == _networkName)
                        throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(vimException);
                    else
                        _messageHelper.WriteNonTerminatingError(vimException);
                }
                catch (Exception ex)
                {
                    // Non-VIM failures are reported with the connection id, so the message can
                    // name the server involved.
                    MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
                }
            }

            // Empty when the user declines ShouldProcess or when the call fails non-terminally;
            // otherwise it holds the single creation task.
            return newNetworkAdapterTasks;
        }

        private List<TaskInterop> NewNetworkAdapterToPortgroup(VirtualMachineInterop vm, VIAutomation client)
        {
            var newNetworkAdapterTasks = new List<TaskInterop>();
            // The portgroup is converted to its interop form and checked against the current
            // connection before any confirmation prompt. A portgroup from another server fails
            // here without the user being asked.
            var portgroup = MoHelper.ConvertToVersion<VirtualPortGroupBaseInterop>(Portgroup);
            SharedParameterHelper.AssertSameClient(portgroup, portgroup.Name, client);

            // The resource string takes four arguments in this order: MAC, portgroup name,
            // StartConnected and WakeOnLan. The VM name goes into ShouldProcess as the target
            // instead.
            var actionMessage = string.Format(ResourceHelper.ResourceService.GetString("Core_NewNetworkAdapter_DoWork_ActionMessage_ConnectToPortgroup"),
                _macAddress, portgroup.Name, _startConnected, _wakeOnLan);
            var vmName = vm.Name;

            // Call the service only if user wants to create New Network Adapter
            if (ShouldProcess(vmName, actionMessage))
            {
                try
                {
                    newNetworkAdapterTasks.Add(client.VirtualDeviceService.NewVirtualNetworkAdapter(
                        vm, _macAddress, portgroup, _startConnected, _wakeOnLan, _type, ShouldRunAsync));
                }
                catch (VimException vimException)
                {
                    // Only VimException is caught here, and it goes to the client's error service;
                    // other exceptions leave this method.
                    client.ErrorService.ProcessError(vimException);
                }
            }

            return newNetworkAdapterTasks;
        }

        #endregion
    }

    [Cmdlet(VerbsCommon.Remove, "PassthroughDevice",
        ConfirmImpact = ConfirmImpact.High,
        SupportsShouldProcess = true)]
    [OutputType(typeof(void))]
    public class RemovePassthroughDevice : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
    {
        #region Parameters

        [Parameter(Position = 0,
            Mandatory = true,
            ValueFromPipeline = true)]
        [ValidateNotNullOrEmpty()]
        public PassThroughDevice[] PassthroughDevice
        {
            get { return _passthroughDevice; }
            set { _passthroughDevice = value; }
        }

        #endregion

        #region Base cmdlet overrides

        /// <summary>
        /// A null list of affected types.
        /// </summary>
        protected override Type[] AffectedObjectTypes
        {
            get { return null; }
        }

        protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
        {
            // The array has already been filtered by TryValidateParameterListEx_OnProcessRecord
            // when that method ran first, since both read the same field.
            moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_passthroughDevice);
            parameterName = "PassThroughDevice";
            isServerParameterObnOnly = false;
        }

        /// <summary>
        /// Keeps only the devices attached to a virtual machine, meaning those with a non-empty
        /// VMId. Each device without one gets its own non-terminating error naming it, and the
        /// field is replaced with the surviving devices. The method always returns true, so invalid
        /// entries are dropped rather than failing the whole record. For example, given three
        /// devices where one has no VMId, one error is written and two devices remain.
        /// </summary>
        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            if (_passthroughDevice != null)
            {
                var validPassthroughDevices = new List<PassThroughDevice>();
                // The foreach casts each element to PassThroughDeviceInterop; an element of
                // another runtime type throws InvalidCastException.
                foreach (PassThroughDeviceInterop device in _passthroughDevice)
                {
                    if (string.IsNullOrEmpty(device.VMId))
                    {
                        _messageHelper.WriteNonTerminatingError(EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                            "Core_RemovePassthroughDevice_TryValidateParameterList_OnProcessRecord_InvalidPassthroughDevice",
                            EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                            device,
                            null,
                            typeof(ViError),
                            ResourceHelper.ResourceService,
                            null,
                            new object[] { device.Name }));
                    }
                    else
                    {
                        validPassthroughDevices.Add(device);
                    }
                }

                _passthroughDevice = validPassthroughDevices.ToArray();
            }

            return true;
        }

        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            var actionCaption = Strings.Core_RemovePassthroughDevice_DoWork_ActionCaption;

            // Each device is confirmed and removed on its own, so declining or failing one device
            // does not affect the rest.
            foreach (PassThroughDeviceInterop ptDevice in moList)
            {
                var actionMessage = string.Format(Strings.Core_RemovePassthroughDevice_DoWork_ActionMessage,
                    ptDevice.Name);

                // Call the service only if user wants to remove passthrough device
                if (ShouldProcess(actionMessage, actionMessage, actionCaption))
                {
                    try
                    {
                        // The removal call returns no task, so nothing is collected.
                        client.VirtualDeviceService.RemovePassthroughDevice(ptDevice);
                    }
                    catch (VimException vimException)
                    {
                        _messageHelper.WriteNonTerminatingError(vimException);
                    }
                    catch (Exception ex)
                    {
                        MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
                    }
                }
            }

            // Always an empty list; this cmdlet has no output objects and no tasks for the base
            // class to wait on.
            return new List<TaskInterop>();
        }

        #endregion

        #region Private members

        private PassThroughDevice[] _passthroughDevice;

        #endregion
    }

    [Cmdlet(VerbsCommon.Set, "ScsiController", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
    [OutputType(typeof(ScsiController))]
    public class SetScsiController : VirtualDeviceSetter
    {
        #region Parameters

        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
        [ValidateNotNullOrEmpty()]
        public ScsiController[] ScsiController
        {
            get { return _scsiController; }
            set { _scsiController = value; }
        }

        /// <summary>
        /// Both enum parameters have a setter that also raises a Specified flag. Their default
        /// value cannot be told apart from a value the user passed, so only the flag shows that the
        /// user supplied it.
        /// </summary>
        [Parameter]
        [ValidateNotNull()]
        public ScsiBusSharingMode BusSharingMode
        {
            get { return _busSharingMode; }
            set 
            { 
                _busSharingMode = value; 
                _busSharingModeSpecified = true; 
            }
        }

        [Parameter]
        [ValidateNotNull()]
        public ScsiControllerType Type
        {
            get { return _type; }
            set 
            { 
                _type = value; 
                _typeSpecified = true; 
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// BusSharingMode and Type are put on the backup helper's skip list so that it leaves those
        /// two properties out.
        /// </summary>
        public SetScsiController()
        {
            _parameterBackupHelper.SetPropertySkipList(new string[]
                                                         {
                                                             "BusSharingMode",
                                                             "Type"
                                                         });
        }

        #endregion

        #region Base cmdlet overrides

        protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                             out string parameterName,
                                                             out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(ScsiController);
            parameterName = "ScsiController";
            isServerParameterObnOnly = false;
        }

        protected override Type[] AffectedObjectTypes
        {
            // Reports VirtualMachine as the affected type, since changing a controller changes the
            // virtual machine that owns it.
            get { return new[] { typeof(VirtualMachine) }; }
        }

        /// <summary>
        /// Runs once before any records are processed. It first writes the confirm-preference
        /// warning, then throws a terminating client-side error if neither BusSharingMode nor Type
        /// was given.
        /// </summary>
        protected override void TryValidateParameterList_OnBeginProcessing()
        {
            WriteConfirmPreferenceWarning();

            if (!_busSharingModeSpecified && !_typeSpecified)
                throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                    "Core_SetScsiController_TryValidateParameterList_OnBeginProcessing_NoParameters",
                    EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
                    null,
                    null,
                    typeof(ViError),
                    ResourceHelper.ResourceService,
                    null);
        }

        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            var tasks = new List<TaskInterop>();
            // NullToDefault lets a null moList go through the downcast instead of failing there.
            var scsiControllers =
                CommonUtil.DowncastList<VIObjectCoreInterop, ScsiControllerInterop>(
                    CommonUtil.NullToDefault(moList));
            var actionMessage = string.Format(ResourceHelper.ResourceService.GetString("Core_SetScsiController_DoWork_ActionMessage"),
                                              JoinPassedParameters(", "));

            // A type change appends an extra warning, so the confirmation text differs from a
            // bus-sharing-only change.
            if (_typeSpecified)
            {
                actionMessage += ResourceHelper.ResourceService.GetString("Core_SetScsiController_DoWork_ControllerTypeChangeWarning");
            }

            foreach (var scsiController in scsiControllers)
            {
                // Call the service only if user wants to set ScsiController
                if (ShouldProcess(scsiController.Name, actionMessage))
                {
                    try
                    {
                        // Each setting is passed as a nullable, and a parameter the user did not
                        // pass is sent as null.
                        tasks.Add(client.VirtualDeviceService.SetScsiController(
                            scsiController,
                            _typeSpecified ? (ScsiControllerType?)_type : null,
                            _busSharingModeSpecified ? (ScsiBusSharingMode?)_busSharingMode : null,
                            false));
                    }
                    catch (VimException vimException)
                    {
                        _messageHelper.WriteNonTerminatingError(vimException);
                    }
                    catch (Exception ex)
                    {
                        MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
                    }
                }
            }

            return tasks;
        }
        #endregion

        #region Private members

        /// <summary>
        /// Lists only the parameters the user passed, each followed by the separator, then trims
        /// the trailing one. With both set and ", ", the text is "Type: X, BusSharingMode: Y, " and
        /// it becomes "Type: X, BusSharingMode: Y". With neither set the builder stays empty, its
        /// length 0 is not greater than 2, and nothing is removed.
        /// </summary>
        private string JoinPassedParameters(string separator)
        {
            var parameters = new System.Text.StringBuilder();

            if (_typeSpecified)
                parameters.AppendFormat("Type: {0}{1}", Type, separator);

            if (_busSharingModeSpecified)
                parameters.AppendFormat("BusSharingMode: {0}{1}", BusSharingMode, separator);

            // Remove the last separator
            if (parameters.Length > separator.Length)
                parameters.Remove(parameters.Length - separator.Length, separator.Length);

            return parameters.ToString();
        }

        /// <summary>
        /// Reads the global ConfirmPreference and casts it to ConfirmImpact. At Medium or High it
        /// registers the obsolete-confirm-impact warning, unless the invocation text contains
        /// "-Confirm:$false". The check is a case-sensitive substring match on PositionMessage, so
        /// only that exact spelling suppresses the warning.
        /// </summary>
        private void WriteConfirmPreferenceWarning()
        {
            var confirmImpact = (ConfirmImpact)GetVariableValue("global:ConfirmPreference");

            if ((confirmImpact == ConfirmImpact.Medium || confirmImpact == ConfirmImpact.High) &&
                !MyInvocation.PositionMessage.Contains("-Confirm:$false"))
                RegisterObsoleteWarning(
                    Strings.ViCore_SetScsiController_WriteConfirmPreferenceWarning_ObsoleteConfirmImpact, false);
        }

        private ScsiController[] _scsiController;

        private ScsiBusSharingMode _busSharingMode;
        /// <summary>
        /// Set by the BusSharingMode setter and never cleared. It drives validation, the action
        /// message and the nullable passed to the service.
        /// </summary>
        private bool _busSharingModeSpecified;
        private ScsiControllerType _type;
        /// <summary>
        /// Set by the Type setter. When true it also adds the controller type change warning to the
        /// confirmation text.
        /// </summary>
        private bool _typeSpecified;

        #endregion
    }
}
