/*
 * Applies host network settings to each VMHostNetworkInfo passed through Network: gateways and
 * gateway devices, domain and host name, DNS source, servers and search domains, and IPv6 state
 * and gateways. The constructor names the operation and keeps DnsFromDhcp and IPv6Enabled out of
 * the parameter backup. Begin-processing validation rejects parameter combinations that conflict
 * on their own. Per-record validation checks each network object against the DHCP and DNS
 * parameters and parses every address. DoWork confirms each item, calls
 * VirtualNetworkService.SetVmHostNetwork and writes the result straight to the pipeline. The two
 * "Specified" flags let the cmdlet tell an omitted boolean switch from one set to false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Net;
using System.Text.RegularExpressions;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Set, "VMHostNetwork", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(VMHostNetworkInfo))]
   public class SetVMHostNetwork : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
#region Private members
      /// <summary>
      /// Accepts one or more dot-separated labels. Each label starts with a letter or digit,
      /// followed by letters, digits, hyphens or underscores. For example, "esx-01.lab" matches,
      /// while "-esx", "esx..lab" and "esx." fail.
      /// </summary>
      private const string HOST_NAME_REGEX = "^([a-zA-Z0-9]([a-zA-Z0-9]|-|_)*)(\\.[a-zA-Z0-9]([a-zA-Z0-9]|-|_)*)*$";
      private string _consoleGatewayDevice;
      private string _vmKernelGateway;
      private string _consoleGateway;
      private bool _dnsFromDhcp;
      /// <summary>
      /// Only the DnsFromDhcp setter sets this flag. When it stays false, _dnsFromDhcp is false
      /// because the switch was omitted, not because the caller asked for false.
      /// </summary>
      private bool _dnsFromDhcpSpecified;
      private string _domainName;
      private string _hostName;
      /// <summary>
      /// Typed as object because callers may pass a HostVirtualNic, a device-name string, or either
      /// one wrapped in a PSObject. Per-record validation unwraps and type-checks it.
      /// </summary>
      private object _dnsDhcpDevice;
      private string[] _dnsAddress;
      private string[] _searchDomain;
      private VMHostNetworkInfo[] _network;
      private bool _ipv6Enabled;
      /// <summary>
      /// Works the same way as _dnsFromDhcpSpecified: true only after the IPv6Enabled setter has
      /// run.
      /// </summary>
      private bool _ipv6EnabledSpecified;
      private string _consoleV6Gateway;
      private string _consoleV6GatewayDevice;
      private string _vmKernelV6Gateway;
      private string _vmKernelGatewayDevice;
      private string _vmKernelV6GatewayDevice;
#endregion

#region Cmdlet parameters
      [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true)]
      [ValidateNotNull]
      public VMHostNetworkInfo[] Network
      {
         get
         {
            return _network;
         }
         set
         {
            _network = value;
         }
      }

      [Parameter]
      [ValidateNotNull]
      public string ConsoleGateway
      {
         get
         {
            return _consoleGateway;
         }
         set
         {
            _consoleGateway = value;
         }
      }

      [Parameter]
      [ValidateNotNull]
      public string VMKernelGateway
      {
         get
         {
            return _vmKernelGateway;
         }
         set
         {
            _vmKernelGateway = value;
         }
      }

      [Parameter]
      [ValidateNotNull]
      [Obsolete("VMKernelGatewayDevice parameter of Set-VMHostNetwork cmdlet is deprecated and will be removed in a future release.")]
      public string VMKernelGatewayDevice
      {
         get
         {
            return _vmKernelGatewayDevice;
         }
         set
         {
            // The obsolete warning is registered every time this parameter is bound, before the
            // value is stored.
            this.RegisterObsoleteWarning(ViCore.Cmdlets.Resources.Strings.Core_SetVMHostNetwor_VMKernelGatewayDevice_Obsolete, true);
            _vmKernelGatewayDevice = value;
         }
      }

      [Parameter]
      [ValidateNotNull]
      public string ConsoleGatewayDevice
      {
         get
         {
            return _consoleGatewayDevice;
         }
         set
         {
            _consoleGatewayDevice = value;
         }
      }

      [Parameter]
      [ValidateNotNull]
      public string DomainName
      {
         get
         {
            return _domainName;
         }
         set
         {
            _domainName = value;
         }
      }

      [Parameter]
      [ValidateNotNull]
      public string HostName
      {
         get
         {
            return _hostName;
         }
         set
         {
            _hostName = value;
         }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public bool DnsFromDhcp
      {
         get
         {
            return _dnsFromDhcp;
         }
         set
         {
            _dnsFromDhcp = value;
            // Recording that the switch was given lets a later explicit false override the
            // DnsFromDhcp value on each network object.
            _dnsFromDhcpSpecified = true;
         }
      }

      [Parameter]
      public object DnsDhcpDevice
      {
         get
         {
            return _dnsDhcpDevice;
         }
         set
         {
            _dnsDhcpDevice = value;
         }
      }
      [Parameter]
      public string[] DnsAddress
      {
         get
         {
            return _dnsAddress;
         }
         set
         {
            _dnsAddress = value;
         }
      }
      [Parameter]
      public string[] SearchDomain
      {
         get
         {
            return _searchDomain;
         }
         set
         {
            _searchDomain = value;
         }
      }
      [Parameter]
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

      [Parameter]
      [ValidateNotNull]
      public string ConsoleV6Gateway
      {
         get
         {
            return _consoleV6Gateway;
         }
         set
         {
            _consoleV6Gateway = value;
         }
      }


      [Parameter]
      [ValidateNotNullOrEmpty]
      public string ConsoleV6GatewayDevice
      {
         get
         {
            return _consoleV6GatewayDevice;
         }
         set
         {
            _consoleV6GatewayDevice = value;
         }
      }

      [Parameter]
      [ValidateNotNull]
      public string VMKernelV6Gateway
      {
         get
         {
            return _vmKernelV6Gateway;
         }
         set
         {
            _vmKernelV6Gateway = value;
         }
      }

      [Parameter]
      [ValidateNotNull]
      public string VMKernelV6GatewayDevice
      {
         get
         {
            return _vmKernelV6GatewayDevice;
         }
         set
         {
            _vmKernelV6GatewayDevice = value;
         }
      }

#endregion

#region Constructor
      public SetVMHostNetwork()
         : base()
      {
         // _opName is inserted into the confirmation message that DoWork builds for each host.
         _opName = ViCore.Cmdlets.Resources.Strings.Core_SetVmHostNetwork_OperationName;

         //'DnsFromDhcp', 'IPv6Enabled' are server properties and are affected by TypeConverter.
         //We need to exclude them from backup/restore because restoring them will change the server's
         //behavior only in case of ShouldProcess=false. 

         _parameterBackupHelper.SetPropertySkipList("DnsFromDhcp", "IPv6Enabled");
      }
      #endregion
      


      #region BaseCmdlet method overriders
      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         base.TryValidateParameterList_OnBeginProcessing();

      // The getter returns false when the switch is omitted. So DnsDhcpDevice is rejected unless
      // DnsFromDhcp is explicitly true, not only when it is explicitly false.
      if (!DnsFromDhcp && DnsDhcpDevice != null)
      {
         var invalidArgumentException = ExceptionHelper.CreateClientSideException(
                            "Core_SetVmHostNetwork_TryValidateParameterList_OnBeginProcessing_ConflictingDnsDhcpDevice",
                            VimErrorCategory.InvalidOperation, null, null, typeof(ViError), ResourceHelper.ResourceService, null);
            throw ExceptionHelper.MakeDistributedTerminatingError(invalidArgumentException);
         }
      // Applies only when IPv6 is explicitly disabled. If IPv6Enabled is omitted, any IPv6 gateway
      // parameters pass this check.
      if (_ipv6EnabledSpecified && !_ipv6Enabled)
      {
         if (_consoleV6Gateway != null || _consoleV6GatewayDevice != null || _vmKernelV6Gateway != null)
         {
            var invalidArgumentException = ExceptionHelper.CreateClientSideException(
                                 "Core_SetVMHostNetwork_TryValidateParameterList_OnProcessRecord_IPv6Disabled",
                                 VimErrorCategory.InvalidOperation, null, null, typeof(VimException), ResourceHelper.ResourceService, null);
            // This exception is thrown as created, without the MakeDistributedTerminatingError
            // wrapping used by the other checks.
            throw invalidArgumentException;
         }
         
      }
      // Only IPv6 gateways are checked here. The IPv4 gateways are parsed later, during per-record
      // validation. The parameter name is passed so the error can identify it.
      if (_vmKernelV6Gateway != null)
      {
         SharedParameterHelper.TryValidateIPv6Address(_vmKernelV6Gateway, false, "VMKernelV6Gateway");
      }
      if (_consoleV6Gateway != null)
      {
         SharedParameterHelper.TryValidateIPv6Address(_consoleV6Gateway, false, "ConsoleV6Gateway");
      }
      }
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // Declares VMHost as the inventory type this cmdlet changes.
            return new[]{typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost)};
         }
      }

      protected override void GetMoListFromCmdletParameter(
          out IList<VIObjectCoreInterop> moList,
          out string parameterName,
          out bool isServerParameterObnOnly)
      {
         // Converts the Network objects into interop objects. DoWork later casts each one to
         // VMHostNetworkInfoInterop to pass it to the service.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_network).ToArray();
         parameterName = "Network";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Runs once per pipeline record and loops over every Network object. Only the DHCP check
      /// reads the loop variable, so the other checks give the same outcome on each pass.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         foreach (var network in Network)
         {
            // Validate parameter set. This needs to be done here and not in a TryValidateParamterList... method because it uses 
            // properties of the Network parameter object.
            if (DnsFromDhcp || (!_dnsFromDhcpSpecified && network.DnsFromDhcp))
            {
               // Example: with DnsFromDhcp omitted and network.DnsFromDhcp true, supplying
               // DnsAddress is an error. With -DnsFromDhcp:$false, the network's own setting is
               // ignored and DnsAddress is allowed.
               if (DnsAddress != null || SearchDomain != null)
               {
                  var invalidArgumentException = ExceptionHelper.CreateClientSideException(
                                       "Core_SetVmHostNetwork_TryValidateParameterList_OnBeginProcessing_ConflictingDhcpParameters",
                                       VimErrorCategory.InvalidOperation, null, null, typeof(ViError), ResourceHelper.ResourceService, null);
                  throw ExceptionHelper.MakeDistributedTerminatingError(invalidArgumentException);
               }
            }

            // The unwrapped object is written back to the field. Later iterations and DoWork
            // therefore see the base object and need no second unwrap.
            if (_dnsDhcpDevice is PSObject)
            {
               _dnsDhcpDevice = ((PSObject)_dnsDhcpDevice).BaseObject;
            }

            // A device given as something other than a virtual NIC or a name string is rejected
            // here. DoWork can then assume one of those two types.
            if (_dnsDhcpDevice != null &&
                !(_dnsDhcpDevice is HostVirtualNic) &&
                !(_dnsDhcpDevice is string))
            {
               throw ExceptionHelper.MakeDistributedTerminatingError(
                  ViCore.Util10.ExceptionHelper.NewInvalidArgument("Core_SetVmHostNetwork_TryValidateParameterList_ConsoleAdapter", "DnsDhcpDevice"));
            }

            if (_vmKernelGateway != null)
            {
               try
               {
                  // IPAddress.Parse accepts both IPv4 and IPv6 text. Any exception it throws is
                  // replaced with an invalid-argument error that names VMKernelGateway.
                  IPAddress.Parse(_vmKernelGateway);
               }
               catch
               {
                  throw ExceptionHelper.MakeDistributedTerminatingError(
                     ViCore.Util10.ExceptionHelper.NewInvalidArgument("Core_SetVmHostNetwork_TryValidateParameterList_VMKernelGateway", "VMKernelGateway"));
               }
            }

            if (_consoleGateway != null)
            {
               try
               {
                  // Uses the same rule as VMKernelGateway: any parse failure becomes an
                  // invalid-argument error for ConsoleGateway.
                  IPAddress.Parse(_consoleGateway);
               }
               catch
               {
                  throw ExceptionHelper.MakeDistributedTerminatingError(
                     ViCore.Util10.ExceptionHelper.NewInvalidArgument("Core_SetVmHostNetwork_TryValidateParameterList_ConsoleGateway", "ConsoleGateway"));
               }
            }

            if (_hostName != null)
            {
               IPAddress ipAddress;
               IPAddress.TryParse(_hostName, out ipAddress);
               if (ipAddress == null && !Regex.IsMatch(_hostName, HOST_NAME_REGEX))
               {
                  throw ExceptionHelper.MakeDistributedTerminatingError(
                     ViCore.Util10.ExceptionHelper.NewInvalidArgument("Core_SetVmHostNetwork_TryValidateParameterList_InvalidHostName", "HostName"));
               }
            }
            if (_dnsAddress != null)
            {
               foreach (var address in _dnsAddress)
               {
                   // Uri.CheckHostName returns IPv4 or IPv6 only for address literals. A DNS name
                   // such as "ns1.corp" returns Dns and is rejected, and the error message
                   // includes the offending entry.
                   if (Uri.CheckHostName(address) != UriHostNameType.IPv4 
                       && Uri.CheckHostName(address) != UriHostNameType.IPv6)
                   {
                      var invalidArgument = ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                          "Core_SetVmHostNetwork_TryValidateParameterList_InvalidDNSName", "DnsAddress", address);
                      throw ExceptionHelper.MakeDistributedTerminatingError(invalidArgument);
                   }
               }
            }
         }
         // Reaching this point means every network object passed every check. Any failure above
         // has already thrown a terminating error.
         return true;
      }

      protected override List<TaskInterop> DoWork(ViCore.Interop.V1.VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
      // Enabling DHCP for DNS explicitly requires a device to name. This check runs once per
      // DoWork call, before any host is touched.
      if (_dnsFromDhcpSpecified && _dnsFromDhcp && _dnsDhcpDevice == null)
      {
            var invalidArgument = ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                          "Core_SetVmHostNetwork_DoWork_RequiredHostVirtualNicParameter", "DnsDhcpDevice");
            throw ExceptionHelper.MakeDistributedTerminatingError(invalidArgument);
         }

         foreach (VMHostNetworkInfoInterop item in moList)
         {
            // Confirm
            string actionMessage = string.Format(
               ViCore.Cmdlets.Resources.Strings.Core_SetVmHostNetwork_DoWork_ActionMessage,
               _opName,
               ((VMHostNetworkInfo)item).HostName);
            string caption = ViCore.Cmdlets.Resources.Strings.Core_SetVmHostNetwork_DoWork_ActionCaption;
            // If ShouldProcess returns false, for example under -WhatIf or when confirmation is
            // declined, that host is skipped and the remaining hosts are still processed.
            if (!ShouldProcess(actionMessage, actionMessage, caption)) continue;

            string dnsDevice = null;
            // Reduces the device to the name the service expects. For a HostVirtualNic that is its
            // DeviceName, and a string is used as given. Validation has already excluded other
            // types.
            if (_dnsDhcpDevice != null)
            {
               // The device must exist, so it's safe to treat it as a virtual nic 
               // For back compatibility, also treat a string as a device name. 
               if (_dnsDhcpDevice is HostVirtualNic)
               {
                  dnsDevice = ((HostVirtualNic)_dnsDhcpDevice).DeviceName;
               }
               else if (_dnsDhcpDevice is string)
               {
                  dnsDevice = (string)_dnsDhcpDevice;
               }
            }
            
            // Each boolean is passed as null when its switch was omitted, so omitted and false
            // stay distinct in the call. Omitted string and array parameters are passed as null
            // fields.
            var result = client.VirtualNetworkService.SetVmHostNetwork(
                                                            item,
                                                            _consoleGatewayDevice,
                                                            _consoleGateway,
                                                            _vmKernelGateway,
                                                            _vmKernelGatewayDevice,
                                                            _domainName,
                                                            _hostName,
                                                            (_dnsFromDhcpSpecified ? _dnsFromDhcp : (bool?)null),
                                                            dnsDevice,
                                                            _dnsAddress,
                                                            _searchDomain,
                                                            (_ipv6EnabledSpecified ? _ipv6Enabled : (bool?)null),
                                                            _consoleV6Gateway,
                                                            _consoleV6GatewayDevice,
                                                            _vmKernelV6Gateway,
                                                            _vmKernelV6GatewayDevice);
            
            // Each result is written as soon as its host finishes, not collected until the end.
            WriteObject(result);
         }
         // Results are already on the pipeline, so no tasks are handed back to the caller.
         return new List<TaskInterop>();
      }

      #endregion
   }
}
