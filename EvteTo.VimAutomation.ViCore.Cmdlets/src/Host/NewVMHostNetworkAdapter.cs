using System;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Creates an VMHost NetwirkAdapter.</para>
   /// <para type="description">The New-VMHostNetworkAdapter cmdlet creates a VMHost network adapter and
   /// attaches it to a virtual switch.</para>
   /// </summary>
   [Cmdlet(VerbsCommon.New, "VMHostNetworkAdapter", SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.Low)]
    [OutputType(typeof(HostVirtualNic))]
   public class NewVMHostNetworkAdapter : BaseCmdlet
   {
      /// <summary>
      /// Starts at the default host marker rather than null, so CommonUtil.IsEmpty is used to
      /// detect that no host was given.
      /// </summary>
      private VMHost _vmHost = DefaultVmHostValue.Instance;

      #region parameters

      /// <summary>
      /// <para type="description">The VMhost to which you add the network adapter.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ValidateNotNull]
      [Alias("Host")]
      [VmHostContextParameter]
      [ViParameter(Mandatory = false)]
      [ObnArgumentTransformation(typeof (VMHost))]
      [ProviderContext]
      public VMHost VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      private string _portGroup;

      /// <summary>
      /// <para type="description">The name of the port group to attach to.</para>
      /// </summary>
      [Parameter(Position = 1)]
      [ValidateNotNull]
      public string PortGroup
      {
         get { return _portGroup; }
         set { _portGroup = value; }
      }

      private string _portKey;

      /// <summary>
      /// <para type="description">The key of the distributed port to attach to.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      [Alias("PortKey")]
      public string PortId
      {
         get { return _portKey; }
         set { _portKey = value; }
      }

      private VirtualSwitchBase _virtualSwitch;

      /// <summary>
      /// <para type="description">The virtual switch to which you add the network adapter.</para>
      /// </summary>
      [Parameter(Position = 2)]
      [ValidateNotNull]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof (VirtualSwitch),
         typeof (DistributedSwitch),
         ContextPrincipalName = "VMHost")]
      public VirtualSwitchBase VirtualSwitch
      {
         get { return _virtualSwitch; }
         set { _virtualSwitch = value; }
      }

      private string _ip;

      /// <summary>
      /// <para type="description">The IPv4 address of the new adapter.</para>
      /// </summary>
      [Parameter(Position = 3)]
      [ValidateNotNull]
      public string IP
      {
         get { return _ip; }
         set { _ip = value; }
      }

      private string _subnetMask;

      /// <summary>
      /// <para type="description">The subnet mask of the IP address.</para>
      /// </summary>
      [Parameter(Position = 4)]
      [ValidateNotNull]
      public string SubnetMask
      {
         get { return _subnetMask; }
         set { _subnetMask = value; }
      }

      private string _mac;

      /// <summary>
      /// <para type="description">The MAC address of the new adapter.</para>
      /// </summary>
      [Parameter(Position = 5)]
      [ValidateNotNull]
      public string Mac
      {
         get { return _mac; }
         set { _mac = value; }
      }

      private int _mtu;
      /// <summary>
      /// Set only by the Mtu setter, so a null MTU can be passed when the user never bound the
      /// parameter, even though the value is never below 1.
      /// </summary>
      private bool _mtuSpecified;

      /// <summary>
      /// <para type="description">The maximum transfer unit for the adapter.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      [ValidateRange(1, int.MaxValue)]
      public int Mtu
      {
         get { return _mtu; }
         set
         {
            _mtu = value;
            // Recording that the value was bound is what separates "not given" from a given value
            // here, and it is what the console NIC check relies on.
            _mtuSpecified = true;
         }
      }

      private SwitchParameter _consoleNic;

      /// <summary>
      /// <para type="description">Indicates if the new adapter is used for Service Console.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter ConsoleNic
      {
         get { return _consoleNic; }
         set { _consoleNic = value; }
      }

      private bool _vMotionEnabled;
      /// <summary>
      /// Separate flag because false is both the default and a meaningful value; without it an
      /// explicit -VMotionEnabled:$false could not be told from omission.
      /// </summary>
      private bool _vMotionEnabledSpecified;

      /// <summary>
      /// <para type="description">Indicates if the new adapter is used for vMotion.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public bool VMotionEnabled
      {
         get { return _vMotionEnabled; }
         set
         {
            _vMotionEnabled = value;
            // An explicit false also marks the parameter as specified, so it reaches the service
            // as false and not as null.
            _vMotionEnabledSpecified = true;
         }
      }

      private bool _faultToleranceLoggingEnabled;
      private bool _faultToleranceLoggingEnabledSpecified;

      /// <summary>
      /// <para type="description">Indicates if the new adapter is used for FaultTolerance Logging.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public bool FaultToleranceLoggingEnabled
      {
         get { return _faultToleranceLoggingEnabled; }
         set
         {
            _faultToleranceLoggingEnabled = value;
            _faultToleranceLoggingEnabledSpecified = true;
         }
      }

      private SwitchParameter _ipv6ThroughDhcp;

      /// <summary>
      /// <para type="description">Indicates if the new adapter uses IPv6 enabled DHCP. 
      /// Note that the -IPv6 parameter change requires VMotion to be restarted (all connections are reestablished) 
      /// in order to apply the new IPv6 configuration settings on the VMkernel Network Interface.
      /// </para>
      /// </summary>
      [Parameter]
      public SwitchParameter IPv6ThroughDhcp
      {
         get { return _ipv6ThroughDhcp; }
         set { _ipv6ThroughDhcp = value; }
      }

      private SwitchParameter _automaticIPv6;

      /// <summary>
      /// <para type="description">Indicates that the new adapter uses IPv6 through Autoconfiguration.  
      /// Note that the -IPv6 parameter change requires VMotion to be restarted (all connections are reestablished) 
      /// in order to apply the new IPv6 configuration settings on the VMkernel Network Interface.
      /// </para>
      /// </summary>
      [Parameter]
      public SwitchParameter AutomaticIPv6
      {
         get { return _automaticIPv6; }
         set { _automaticIPv6 = value; }
      }

      private string[] _ipv6;

      /// <summary>
      /// <para type="description">
      /// The IPv6 address to assign to the new adapter. Specified address always treated as static IPv6 address.
      /// Note that the -IPv6 parameter change requires VMotion to be restarted (all connections are reestablished) 
      /// in order to apply the new IPv6 configuration settings on the VMkernel Network Interface.
      /// </para>
      /// </summary>
      [Parameter]
      [ViParameter(Critical = true)]
      public string[] IPv6
      {
         get { return _ipv6; }
         set { _ipv6 = value; }
      }

      private bool _managementTrafficEnabled;
      private bool _managementTrafficEnabledSpecified;

      /// <summary>
      /// <para type="description">Indicates if the new adapter is used for management traffic</para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public bool ManagementTrafficEnabled
      {
         get { return _managementTrafficEnabled; }
         set
         {
            _managementTrafficEnabled = value;
            _managementTrafficEnabledSpecified = true;
         }
      }

      private bool _vsanTraffic;
      private bool _vsanTrafficSpecified;

      /// <summary>
      /// <para type="description">Indicates if the new adapter is used for vSAN traffic</para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public bool VsanTrafficEnabled
      {
         get { return _vsanTraffic; }
         set
         {
            _vsanTraffic = value;
            _vsanTrafficSpecified = true;
         }
      }

      private VIServer[] _server;

      /// <summary>
      /// <para type="description">The vCenter Server systems on which you want to run the cmdlet. If no value is
      /// passed to this parameter, the command runs on the default servers. For more information about default servers,
      /// see the description of Connect-VIServer.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof (VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      /// <summary>
      /// Supplies the host that the base class runs DoWork against; a standard switch belongs to
      /// one host, so that host can stand in when -VMHost is omitted.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(
         out System.Collections.Generic.IList<VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         // if we have a virtual switch and no host, need to resolve the host from the switch
         if (CommonUtil.IsEmpty(VMHost) && _virtualSwitch is VirtualSwitch)
         {
            // The client is chosen by the connection in the switch's Uid, so the host is looked up
            // on the same server as the switch.
            var client = Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(
               DistinguishedName.GetConnectionDn(_virtualSwitch.Uid));
            // Takes the first result of a one-id lookup and assigns it through the property, so
            // validation and DoWork later see this host in _vmHost.
            VMHost =
               client.InventoryService.GetVMHost(new[] {
                  ((VirtualSwitch) _virtualSwitch).VMHostId
               }, null, null, true, null, null, null, null, null)[0];
         }

         // Always a one-element list; DoWork reads only moList[0] and casts it to VMHostInterop.
         moList = new VIObjectCoreInterop[] { MoHelper.ConvertToVersion<VIObjectCoreInterop>(VMHost) };
         parameterName = "VMHost";
         isServerParameterObnOnly = false;
      }

      public NewVMHostNetworkAdapter()
      {
         _opName = Strings.Core_NewVMHostNetworkAdapter_OperationName;
         // These are the parameters whose setters also raise a Specified flag, so they are kept
         // out of the parameter backup.
         _parameterBackupHelper.SetPropertySkipList(new[] { "Mtu", "VMotionEnabled", "FaultToleranceLoggingEnabled", "ManagementTrafficEnabled" });
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return new[] { typeof(VMHost) }; }
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         if (!string.IsNullOrEmpty(_ip))
         {
            SharedParameterHelper.TryValidateIpAddress(_ip);
         }

         if (!string.IsNullOrEmpty(_subnetMask))
         {
            SharedParameterHelper.TryValidateSubnetMask(_subnetMask);
         }

         if (!string.IsNullOrEmpty(_mac))
         {
            SharedParameterHelper.TryValidateStaticMacAddress(_mac);
         }

         // Every traffic or MTU setting is rejected on a console NIC, whether the value given is
         // true or false, because only the Specified flag is checked.
         if (_vMotionEnabledSpecified && _consoleNic)
         {
            throw new ParameterBindingException(Strings.Core_NewVMHostNetworkAdapter_TryValidateParameterList_IncompatibleParameters);
         }

         if (_mtuSpecified && _consoleNic)
         {
             throw new ParameterBindingException(Strings.Core_NewVMHostNetworkAdapter_TryValidateParameterList_MtuNotApplicable);
         }

         if (_faultToleranceLoggingEnabledSpecified && _consoleNic)
         {
             throw new ParameterBindingException(Strings.Core_NewVMHostNetworkAdapter_TryValidateParameterList_FaultToleranceOnConsoleNic);
         }

         if (_managementTrafficEnabledSpecified && _consoleNic)
         {
             throw new ParameterBindingException(Strings.Core_NewVMHostNetworkAdapter_TryValidateParameterList_ManagementTrafficOnConsoleNic);
         }

         if (_vsanTrafficSpecified && _consoleNic)
         {
             throw new ParameterBindingException(Strings.Core_NewVMHostNetworkAdapter_TryValidateParameterList_VsanTrafficEnabledOnConsoleNic);
         }

         // Exactly one of port key and port group must be given; an empty string counts as not
         // given for both.
         if (string.IsNullOrEmpty(_portKey) && string.IsNullOrEmpty(_portGroup))
         {
            throw new ParameterBindingException(Strings.Core_NewVMHostNetworkAdapter_TryValidateParameterList_PortOrPortGroupNotSpecified);
         }

         if (!string.IsNullOrEmpty(_portKey) && !string.IsNullOrEmpty(_portGroup))
         {
            throw new ParameterBindingException(Strings.Core_NewVMHostNetworkAdapter_TryValidateParameterList_PortAndPortGroupSpecified);
         }

         // A port key only names a distributed port, so it is refused with a standard switch.
         if (!string.IsNullOrEmpty(_portKey) && !(_virtualSwitch is DistributedSwitch))
         {
            throw new ParameterBindingException(Strings.Core_NewVMHostNetworkAdapter_TryValidateParameterList_InvalidPortKeySwitchSpecified);
         }

         // With no host, a standard switch can still supply one, but a distributed switch spans
         // several hosts and cannot.
         if (CommonUtil.IsEmpty(_vmHost) && !(_virtualSwitch is VirtualSwitch))
         {
            throw new ParameterBindingException(Strings.Core_NewVMHostNetworkAdapter_TryValidateParameterList_VMHostNotSpecified);
         }

         // Catches a host and standard switch that belong to different hosts, which would
         // otherwise create the adapter on a switch the host does not own.
         if (_virtualSwitch is VirtualSwitch && _vmHost != null && ((VirtualSwitch)_virtualSwitch).VMHostId != _vmHost.Id)
         {
            throw Util10.ExceptionHelper.NewInvalidArgument(
               "Core_NewVMHostNetworkAdapter_TryValidateParameterListEx_OnProcessRecord_InvalidVMHostVirtualSwitchCombination",
               Strings.Core_NewVMHostNetworkAdapter_TryValidateParameterListEx_OnProcessRecord_InvalidVMHostVirtualSwitchCombination,
               _virtualSwitch.Name, _vmHost.Name);
         }

         return true;
      }

      /// <summary>
      /// IPv6 addresses are checked once before records are processed; a null array skips the
      /// check, an empty one passes.
      /// </summary>
      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         if (_ipv6 != null)
         {
            foreach (var ipv6Address in _ipv6)
            {
               SharedParameterHelper.TryValidateIPv6Address(ipv6Address, true, "IPv6");
            }
         }
      }

      protected override System.Collections.Generic.List<TaskInterop> DoWork(Interop.V1.VIAutomation client,
                                                                                   System.Collections.Generic.List<Interop.V1.VIObjectCoreInterop> moList)
      {
         // The outer scope's ErrorCallback lets connection and not-supported errors carry on as
         // non-terminating, while any other error ends the command.
         using (new ErrorCallbackScope(new CustomErrorCallback(ErrorCallback)))
         {
            string target = string.Format(
               Strings.Core_NewVMHostNetworkAdapter_DoWork_ActionMessage, _opName, _vmHost.Name);
            string action = Strings.Core_NewVMHostNetworkAdapter_DoWork_ActionCaption;
            if (ShouldProcess(target, target, action))
            {
               try
               {
                  var standardErrorCallback =
                     new StandardErrorCallback();
                  // Inside the call, every exception is raised to critical severity so it reaches
                  // the catch blocks below.
                  standardErrorCallback.SetTransformation(typeof(Exception), VimExceptionSeverity.Critical);
                  using (new ErrorCallbackScope(standardErrorCallback))
                  {
                     var nicService = moList[0].GetClient().VirtualNetworkService;
                     var vmHost = (VMHostInterop) moList[0];
                     // Unspecified values go as null so the service can leave those settings
                     // alone; the IPv6 switches send only true or null, never false.
                     WriteObject(nicService.NewVMHostNetworkAdapter(
                        vmHost,
                        _portGroup,
                        _portKey,
                        MoHelper.ConvertToVersion<VirtualSwitchBaseInterop>(_virtualSwitch),
                        _ip,
                        _subnetMask,
                        _mac,
                        _mtuSpecified ? (int?) _mtu : null,
                        _consoleNic,
                        _vMotionEnabledSpecified ? (bool?) _vMotionEnabled : null,
                        _faultToleranceLoggingEnabledSpecified ? (bool?) _faultToleranceLoggingEnabled : null,
                        _ipv6ThroughDhcp.IsPresent ? (bool?) true : null,
                        _automaticIPv6.IsPresent ? (bool?) true : null,
                        _ipv6,
                        _managementTrafficEnabledSpecified ? (bool?) _managementTrafficEnabled : null,
                        _vsanTrafficSpecified ? (bool?) _vsanTraffic : null));
                  }
               }
               catch (HostCommunication ex)
               {
                  _messageHelper.WriteNonTerminatingError(ex);
               }
               catch (ManagedObjectNotFound ex)
               {
                  // A missing host affects only this record and is written as non-terminating; any
                  // other missing object ends the command.
                  if (ex.Obj == _vmHost.Id)
                  {
                     _messageHelper.WriteNonTerminatingError(ex);
                  }

                  else
                  {
                     throw ex.MakeDistributedTerminatingError();
                  }
               }
            }
         }

         // Creation finishes inside the service call, so no tasks are handed back for the base
         // class to wait on.
         return new System.Collections.Generic.List<TaskInterop>();
      }

      private bool ErrorCallback(VimException error)
      {
         bool terminate = true;
         
         // Connection issues are not per-object execution
         if (error is ViServerConnectionException)
         {
            terminate = false;
         }

         // Object doesn't support method isn't a continuable issue.
         if (error is NotSupported)
         {
            terminate = false;
         }

         // Anything not matched above ends the command; the two matched kinds are written and
         // processing continues.
         if (terminate)
         {
            throw error.MakeDistributedTerminatingError();
         }

         _messageHelper.WriteNonTerminatingError(error);

         return true;
      }
   }
}
