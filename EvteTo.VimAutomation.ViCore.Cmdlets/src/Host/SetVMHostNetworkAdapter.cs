/*
 * Changes settings on host network adapters through three parameter sets. PhysicalSet sets link
 * speed and duplex on physical NICs. VirtualSet sets IP, MAC, MTU, IPv6 and traffic-type flags on
 * virtual NICs. Move reattaches a virtual NIC to a distributed port group. IPv6 combinations are
 * checked once at begin-processing, other parameter combinations per record, and each virtual NIC
 * is checked against its concrete type inside DoWork before the virtual network service is called
 * and the returned adapter is written to the pipeline. Most boolean parameters pair with a
 * Specified flag, so a parameter that was never given reaches the service as null rather than
 * false.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// ConfirmImpact.High makes ShouldProcess in DoWork prompt under PowerShell's default
   /// confirmation preference, unless -Confirm:$false is given.
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "VMHostNetworkAdapter", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(Types.V1.Host.Networking.Nic.HostNic))]
   public class SetVMHostNetworkAdapter : Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Private members

      /// <summary>
      /// Used both as a parameter set name in the attributes and in the parameter set comparison in
      /// DoWork, so the two stay in step.
      /// </summary>
      private const string MOVE_PARAMETER_SET = "Move";
      
      private PhysicalNic[] _physicalNic;
      private string _duplex;
      private int _bitRatePerSecMb;
      private SwitchParameter _autoNegotiate;
      private HostVirtualNic[] _virtualNic;
      private string _ip;
      private string _subnetMask;
      private string _mac;
      /// <summary>
      /// Each bool parameter below, and Mtu, has a matching Specified flag that only its property
      /// setter sets, which tells an explicit -Name:$false apart from an omitted parameter.
      /// </summary>
      private bool _vMotionEnabled;
      private bool _vMotionEnabledSpecified;
      private SwitchParameter _dhcp;
      private bool _faultToleranceLoggingEnabled;
      private bool _ftSpecified;
      private bool _managementTrafficEnabled;
      private bool _mtSpecified;
      private bool _ipv6ThroughDhcp;
      private bool _ipv6ThroughDhcpSpecified;
      private bool _automaticIPv6;
      private bool _automaticIPv6Specified;
      private string[] _ipv6;
      private bool _ipv6Enabled;
      private bool _ipv6EnabledSpecified;
      private int _mtu;
      private bool _mtuSpecified;
      private bool _vsanTraffic;
      private bool _vsanTrafficSpecified;

      #endregion

      #region Parameters

      /// <summary>
      /// An int left unbound stays 0, and the validation code treats 0 as "not given" when pairing
      /// this parameter with Duplex.
      /// </summary>
      [Parameter(ParameterSetName = "PhysicalSet")]
      [ValidateSet("10", "100", "1000", "10000")]
      public int BitRatePerSecMb
      {
         get
         {
            return _bitRatePerSecMb;
         }

         set
         {
            _bitRatePerSecMb = value;
         }
      }

      [Parameter(ParameterSetName = "PhysicalSet")]
      [ValidateNotNullOrEmpty]
      [ValidateSet("full", "half", IgnoreCase = true)]
      public string Duplex
      {
         get
         {
            return _duplex;
         }

         set
         {
            // Lowercasing lets a value such as "FULL", which the case-insensitive ValidateSet
            // accepts, match the "full" comparison in DoWork.
            _duplex = value != null ? value.ToLower() : null;
         }
      }

      [Parameter(ParameterSetName = "PhysicalSet")]
      public SwitchParameter AutoNegotiate
      {
         get
         {
            return _autoNegotiate;
         }

         set
         {
            _autoNegotiate = value;
         }
      }

      [Parameter(ParameterSetName = "VirtualSet")]
      [ValidateNotNull]
      public bool VMotionEnabled
      {
         get
         {
            return _vMotionEnabled;
         }

         set
         {
            _vMotionEnabled = value;
            // Recording that the setter ran is what turns this into a non-null value in the DoWork
            // service call.
            _vMotionEnabledSpecified = true;
         }
      }

      [Parameter(ParameterSetName = "VirtualSet")]
      [ValidateNotNull]
      public bool FaultToleranceLoggingEnabled
      {
         get
         {
            return _faultToleranceLoggingEnabled;
         }

         set
         {
            _faultToleranceLoggingEnabled = value;
            _ftSpecified = true;
         }
      }

      [Parameter(ParameterSetName = "VirtualSet")]
      [ValidateNotNull]
      public bool ManagementTrafficEnabled
      {
         get
         {
            return _managementTrafficEnabled;
         }

         set
         {
            _managementTrafficEnabled = value;
            _mtSpecified = true;
         }
      }

      [Parameter(ParameterSetName = "VirtualSet")]
      [ValidateNotNull]
      public bool VsanTrafficEnabled
      {
         get
         {
            return _vsanTraffic;
         }

         set
         {
            _vsanTraffic = value;
            _vsanTrafficSpecified = true;
         }
      }

      [Parameter(ParameterSetName = "VirtualSet")]
      [ValidateNotNull]
      public bool IPv6ThroughDhcp
      {
         get
         {
            return _ipv6ThroughDhcp;
         }

         set
         {
            _ipv6ThroughDhcp = value;
            _ipv6ThroughDhcpSpecified = true;
         }
      }

      [Parameter(ParameterSetName = "VirtualSet")]
      [ValidateNotNull]
      public bool AutomaticIPv6
      {
         get
         {
            return _automaticIPv6;
         }

         set
         {
            _automaticIPv6 = value;
            _automaticIPv6Specified = true;
         }
      }

      [Parameter(ParameterSetName = "VirtualSet")]
      [ValidateNotNull]
      public string[] IPv6
      {
         get
         {
            return _ipv6;
         }

         set
         {
            // No Specified flag here: null means not given, and a lone empty string is turned into
            // an empty array at begin-processing.
            _ipv6 = value;
         }
      }

      [Parameter(ParameterSetName = "VirtualSet")]
      [ValidateNotNull]
      public bool IPv6Enabled
      {
         get
         {
            return _ipv6Enabled;
         }

         set
         {
            _ipv6Enabled = value;
            _ipv6EnabledSpecified = true;
         }
      }

      /// <summary>
      /// Values below 68 are rejected at binding. This parameter is also refused when any piped NIC
      /// is a console NIC.
      /// </summary>
      [Parameter(ParameterSetName = "VirtualSet")]
      [ValidateNotNull]
      [ValidateRange(68, Int32.MaxValue)]
      public int Mtu
      {
         get
         {
            return _mtu;
         }

         set
         {
            _mtu = value;
            _mtuSpecified = true;
         }
      }

      [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "PhysicalSet")]
      [ValidateNotNull]
      public PhysicalNic[] PhysicalNic
      {
         get
         {
            return _physicalNic;
         }

         set
         {
            _physicalNic = value;
         }
      }

      /// <summary>
      /// Shared by VirtualSet and Move, so a piped virtual NIC can either have its settings changed
      /// or be moved to PortGroup.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "VirtualSet")]
      [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = MOVE_PARAMETER_SET)]
      [ValidateNotNull]
      public HostVirtualNic[] VirtualNic
      {
         get
         {
            return _virtualNic;
         }

         set
         {
            _virtualNic = value;
         }
      }

      [Parameter(ParameterSetName = "VirtualSet")]
      public SwitchParameter Dhcp
      {
         get
         {
            return _dhcp;
         }

         set
         {
            _dhcp = value;
         }
      }

      [Parameter(ParameterSetName = "VirtualSet")]
      [ValidateNotNull]
      public string IP
      {
         get
         {
            return _ip;
         }

         set
         {
            _ip = value;
         }
      }

      [Parameter(ParameterSetName = "VirtualSet")]
      [ValidateNotNull]
      public string SubnetMask
      {
         get
         {
            return _subnetMask;
         }

         set
         {
            _subnetMask = value;
         }
      }

      [Parameter(ParameterSetName = "VirtualSet")]
      [ValidateNotNull]
      public string Mac
      {
         get
         {
            return _mac;
         }

         set
         {
            _mac = value;
         }
      }

      /// <summary>
      /// Only belongs to the Move parameter set and is the sole extra argument passed to
      /// MoveVirtualNetworkAdapter.
      /// </summary>
      [Parameter(ParameterSetName = MOVE_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(DistributedPortGroup))]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public DistributedPortGroup PortGroup { get; set; }

      #endregion

      #region Constructors

      public SetVMHostNetworkAdapter()
      {
         _opName = Strings.Core_SetVMHostNetworkAdapter_OperationName;

         // The skipped names are exactly the eight properties whose setters also set a Specified
         // flag.
         _parameterBackupHelper.SetPropertySkipList(
            new []{ "Mtu", "VMotionEnabled", "FaultToleranceLoggingEnabled",
                    "ManagementTrafficEnabled", "VsanTrafficEnabled", "IPv6ThroughDhcp", "AutomaticIPv6", "IPv6Enabled" }
         );
      }

      #endregion

      #region BaseCmdlet overrides

      /// <summary>
      /// The adapters are changed, but the type reported as affected is the host.
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return new Type[] { typeof(Types.V1.Inventory.VMHost) };
         }
      }

      /// <summary>
      /// Physical NICs take priority over virtual ones. With neither bound, both outputs are null.
      /// The "VirtualNIC" casing differs from the property name.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         if (PhysicalNic != null)
         {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(PhysicalNic);
            parameterName = "PhysicalNic";
         }
         else if (VirtualNic != null)
         {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(VirtualNic);
            parameterName = "VirtualNIC";
         }
         else
         {
            moList = null;
            parameterName = null;
         }

         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Physical rules: AutoNegotiate excludes Duplex and BitRatePerSecMb; without it, those two
      /// must come together or not at all. For example, -Duplex full alone has bit rate 0 and
      /// raises InsufficientParameters. Virtual rules check address formats and MTU/Dhcp conflicts.
      /// Move has no checks here.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         if (PhysicalNic != null)
         {
            if (_autoNegotiate.IsPresent)
            {
               if (!String.IsNullOrEmpty(_duplex) || _bitRatePerSecMb != 0)
               {
                  throw new ParameterBindingException(ResourceHelper.ResourceService
                     .GetString("Core_SetVMHostNetworkAdapter_TryValidateParameterList_IncompatibleParameters"));
               }
            }
            else if ((!String.IsNullOrEmpty(_duplex) && _bitRatePerSecMb == 0)
               || (String.IsNullOrEmpty(_duplex) && _bitRatePerSecMb != 0))
            {
               throw new ParameterBindingException(ResourceHelper.ResourceService
                  .GetString("Core_SetVMHostNetworkAdapter_TryValidateParameterList_InsufficientParameters"));
            }
         }
         else if (ParameterSetName == "VirtualSet")
         {
            // Each string is format-checked only when non-empty, so an empty IP, mask or MAC skips
            // its check.
            if (!String.IsNullOrEmpty(_ip))
            {
               SharedParameterHelper.TryValidateIpAddress(_ip);
            }
            if (!String.IsNullOrEmpty(_subnetMask))
            {
               SharedParameterHelper.TryValidateSubnetMask(_subnetMask);
            }
            if (!String.IsNullOrEmpty(_mac))
            {
               SharedParameterHelper.TryValidateStaticMacAddress(_mac);
            }

            // A single console NIC anywhere in the piped array is enough to reject Mtu for the
            // whole record. The message comes from the New cmdlet's resources.
            if (Array.Exists(VirtualNic, (nic) => nic is HostConsoleVirtualNic) && _mtuSpecified)
            {
               throw new ParameterBindingException(
                  Strings.Core_NewVMHostNetworkAdapter_TryValidateParameterList_MtuNotApplicable);
            }

            // A static address or mask together with -Dhcp is contradictory, so either one with
            // Dhcp is rejected.
            if (!String.IsNullOrEmpty(_ip) || !String.IsNullOrEmpty(_subnetMask))
            {
               if (_dhcp.IsPresent)
               { 
                  throw Util10.ExceptionHelper.NewInvalidArgument("Core_SetVMHostNetworkAdapter_TryValidateParameterList_OnProcessRecord_BothIPandDhcpSpecified", "Dhcp");
               }
            }
         }

         return true;
      }

      /// <summary>
      /// Runs before any record. Example: -IPv6Enabled:$false -AutomaticIPv6:$true throws
      /// IPv6Disabled. -IPv6Enabled:$true alone throws IPv6EnabledWithoutParameters, unless IPv6 is
      /// given or IPv6ThroughDhcp or AutomaticIPv6 is explicitly $true.
      /// </summary>
      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         if (_ipv6EnabledSpecified && ! _ipv6Enabled)
         {
            if (_ipv6 != null || _ipv6ThroughDhcpSpecified || _automaticIPv6Specified)
            { 
               throw Util10.ExceptionHelper.NewInvalidArgument("Core_SetVMHostNetworkAdapter_TryValidateParameterList_OnProcessRecord_IPv6Disabled", "IPv6Enabled");
            }
         }

         if (_ipv6EnabledSpecified && _ipv6Enabled && _ipv6 == null)
         {
            if (! _ipv6ThroughDhcpSpecified || !_ipv6ThroughDhcp)
            {
               if (!_automaticIPv6Specified || !_automaticIPv6)
               {
                  throw Util10.ExceptionHelper.NewInvalidArgument("Core_SetVMHostNetworkAdapter_TryValidateParameterList_OnProcessRecord_IPv6EnabledWithoutParameters", "IPv6Enabled");
               }
            }
         }

         if (_ipv6 != null)
         {
            // Passing -IPv6 "" turns the array into an empty one, so the loop below validates
            // nothing and an empty list, not null, reaches the service.
            if (_ipv6.Length == 1 && _ipv6[0] == "")
            {
               _ipv6 = new string[0];
            }

            foreach (var ipv6 in _ipv6)
            {
                SharedParameterHelper.TryValidateIPv6Address(ipv6, allowDefaultAddressing: true, parameterName: "IPv6");
            }
         }
      }

      /// <summary>
      /// Changes are applied one NIC at a time and written directly, so no tasks are returned for
      /// the base class.
      /// </summary>
      protected override List<TaskInterop> DoWork(Interop.V1.VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList)
      {
         List<HostNicInterop> nicList = 
            CommonUtil.DowncastList<Interop.V1.VIObjectCoreInterop, HostNicInterop>(moList);

         string actionCaption = Strings.Core_SetVMHostNetworkAdapter_DoWork_ActionCaption;

         // Both stay null for virtual NICs and under AutoNegotiate, which the physical service
         // call receives as no explicit duplex or speed.
         bool? duplex = null;
         int? bitRate = null;  
         if (PhysicalNic != null)
         {
            if (_autoNegotiate.IsPresent)
            {
               duplex = null;  
               bitRate = null;
            }
            else
            {
               // Maps the lowercased duplex to a flag: "full" gives true, "half" gives false.
               duplex = _duplex.ToLower() == "full" ? (bool?)true : false;
               bitRate = BitRatePerSecMb;
            }
         }            


         foreach (HostNicInterop nic in nicList)
         {
            // The confirmation text names the adapter by its IP and device name, formatted with
            // the operation name from the constructor.
            string actionMessage = String.Format(Strings.Core_SetVMHostNetworkAdapter_DoWork_ActionMessage,
                                                 _opName, nic.IP, nic.DeviceName);
            if (ShouldProcess(actionMessage, actionMessage, actionCaption))
            {
               HostNicInterop nicObj = null;
               try
               {
                  // Dispatch goes by parameter set name, and each branch casts the downcast NIC to
                  // the interop type that branch's service method expects.
                  if (ParameterSetName == "PhysicalSet")
                  {
                     nicObj = client.VirtualNetworkService.SetVMHostNetworkAdapter((PhysicalNicInterop)nic, duplex,
                                                                                   bitRate);
                  }
                  else if (ParameterSetName == "VirtualSet")
                  {
                     // Runs before the service call for each NIC, so a type-specific rejection
                     // stops that NIC before anything is sent.
                     TryValidateVirtualNicParameters(nic);
                     // For the duration of the call, a standard error callback maps any Exception
                     // to FatalError severity.
                     using (new ErrorCallbackScope(new StandardErrorCallback()
                                .SetTransformation(typeof(Exception), Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.FatalError))
                           )
                     {
                        // Each Specified flag turns an omitted parameter into null. For example,
                        // with only -Mtu 9000 given, every bool argument is null, Mtu is 9000 and
                        // Dhcp is false.
                        nicObj = client.VirtualNetworkService.SetVMHostNetworkAdapter((HostVirtualNicInterop) nic, IP,
                           SubnetMask, Mac, _mtuSpecified ? (int?)Mtu : null, Dhcp.IsPresent,
                           _vMotionEnabledSpecified ? (bool?)_vMotionEnabled : null,
                           _ftSpecified ? (bool?)_faultToleranceLoggingEnabled : null,
                           _ipv6ThroughDhcpSpecified ? (bool?)_ipv6ThroughDhcp : null,
                           _automaticIPv6Specified ? (bool?)_automaticIPv6 : null,
                           _ipv6, _ipv6EnabledSpecified ? (bool?)_ipv6Enabled : null,
                           _mtSpecified ? (bool?)_managementTrafficEnabled : null,
                           _vsanTrafficSpecified ? (bool?)_vsanTraffic : null);
                     }
                  }
                  else if (ParameterSetName == MOVE_PARAMETER_SET)
                  {
                     nicObj = client.VirtualNetworkService.MoveVirtualNetworkAdapter((HostVirtualNicInterop)nic, PortGroup);
                  }
               }
               catch (Sdk.Types.V1.ErrorHandling.VimException.VimException exception)
               {
                  _messageHelper.WriteNonTerminatingError(exception);
               }

               if (nicObj != null)
               {
                  WriteObject(nicObj);
               }
            }
         }

         // An empty list tells the caller there are no tasks to wait on.
         return new List<TaskInterop>();
      }

      /// <summary>
      /// Type-specific rules: vMotion is refused on console NICs. Fault tolerance logging,
      /// management traffic and vSAN traffic require a VMkernel NIC. Dhcp on a VMkernel NIC
      /// requires API version 4.0. A VMkernel NIC with none of the listed settings raises a
      /// client-side error.
      /// </summary>
      private void TryValidateVirtualNicParameters(HostNicInterop nic)
      {
         if (_vMotionEnabledSpecified && nic is HostConsoleVirtualNic)
         {
            throw Util10.ExceptionHelper.NewInvalidArgument("Core_SetVMHostNetworkAdapter_TryValidateVMotionParameter_ConsoleNic", "VMotionEnabled");
         }

         if (_ftSpecified && ! (nic is HostVMKernelVirtualNic))
         {
            throw Util10.ExceptionHelper.NewInvalidArgument("Core_SetVMHostNetworkAdapter_TryValidateFaultToleranceParameter_ConsoleNic", "FaultToleranceLoggingEnabled");
         }

         if (_mtSpecified && !(nic is HostVMKernelVirtualNic))
         {
            throw Util10.ExceptionHelper.NewInvalidArgument("Core_SetVMHostNetworkAdapter_TryValidateManagementTrafficParameter_ConsoleNic", "ManagementTrafficEnabled");
         }

         if (_vsanTrafficSpecified && !(nic is HostVMKernelVirtualNic))
         {
            throw Util10.ExceptionHelper.NewInvalidArgument("Core_SetVMHostNetworkAdapter_TryValidateVsanTrafficParameter_ConsoleNic", "VsanTrafficEnabled");
         }

         // The API version is read from the client that owns this NIC, so NICs from different
         // connections can be judged differently.
         if (nic is HostVMKernelVirtualNicInterop && _dhcp.IsPresent && ! ((Interop.V1.VIObjectCoreInterop) nic).GetClient().ConnectivityService.IsApiVersionSupported(4, 0))
         {
            throw Util10.ExceptionHelper.NewInvalidArgument("Core_SetVMHostNetworkAdapter_TryValidateIPParameter_NoIP", "Dhcp");
         }

         // Mac is not among the checked parameters, so Mac alone on a VMkernel NIC still reaches
         // this error.
         if (nic is HostVMKernelVirtualNicInterop && !_vMotionEnabledSpecified && !_ftSpecified && string.IsNullOrEmpty(_ip) && string.IsNullOrEmpty(_subnetMask) && !_dhcp.IsPresent
            && ! _ipv6EnabledSpecified && !_ipv6ThroughDhcpSpecified && !_automaticIPv6Specified && _ipv6 == null && !_mtuSpecified && !_mtSpecified && ! _vsanTrafficSpecified)
         {
            // Unlike the checks above, this builds a VimException-typed error carrying the NIC's
            // connection id.
            throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException("Core_SetVMHostNetworkAdapter_TryValidateVirtualNicParameters_NoParameterSpecified",
                                                              Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null,
                                                              typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, 
                                                              ((Interop.V1.VIObjectCoreInterop) nic).GetClient().ConnectionId);
         }
      }

      #endregion
   }
}
