/*
 * Reads and changes ESXi host firewall exceptions, the host's syslog server setting and host
 * profiles for SystemManagementServiceImpl. Firewall calls resolve the host's firewall system
 * through GetHostFirewallSystem, refresh its firewallInfo, and then filter rulesets and shape them
 * into VMHostFirewallExceptionImpl objects. Syslog calls branch on the host API version: hosts at
 * 5.0 or later use the esxcli syslog config object, and older hosts use the two advanced settings
 * SYSLOG_HOST_NAME and SYSLOG_HOST_PORT. Every syslog setter finishes by reading the value back
 * through GetVmHostSysLogServerEx. Host profile calls check for API 4.0 and go through the host
 * profile manager or HostProfile views.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;
   using EvteTo.Vim;
   using EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Security;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
   using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
   using ResourceHelper = EvteTo.VimAutomation.ViCore.Impl.ResourceHelper;
   using InvalidRequest = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidRequest;
   using InvalidName = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidName;

   using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
   using EvteTo.VimAutomation.ViCore.Util10;


   public partial class SystemManagementServiceImpl : SystemManagementService
   {
      #region VMHostFirewallException

      /// <summary>
      /// Finds the ruleset whose label equals the exception's name, ignoring case, and enables or
      /// disables it by its key. It then rebuilds the exception from fresh host data, so the
      /// returned object shows the state the host now reports rather than the state requested.
      /// </summary>
      public VMHostFirewallException SetVMHostFirewallException(VMHostFirewallException firewallException, bool enabled)
      {
         if (firewallException == null)
         {
            throw new ArgumentNullException("firewallException");
         }

         // find host
         var vmHostInterop = _client.InventoryService.GetVMHost(
             new[] { firewallException.VMHostId }, null, null, true, null, null, null, null, null);
         VMHostInterop hostInterop;
         // The host is needed later to rebuild the exception after the change; a null or empty
         // lookup result is reported as ObjectNotFound.
         if (vmHostInterop != null && vmHostInterop.Count > 0)
         {
            hostInterop = vmHostInterop[0];
         }
         else
         {
            throw new VimException(
                "Client20_SystemManagementServiceImpl_SetVMHostFirewallException_HostNotFound",
                ErrorCategory.ObjectNotFound,
                ResourceHelper.ResourceService.GetString("Client20_SystemManagementServiceImpl_SetVMHostFirewallException_HostNotFound"),
                VimExceptionSeverity.NonDeterministic,
                null,
                null,
                "",
                _client.ConnectionId
                );
         }

         // find firewall system
         var fwSystem = GetHostFirewallSystem(firewallException.VMHostId);
         try
         {
            // The firewall system view comes back without firewallInfo loaded, so it must be
            // fetched before FirewallInfo is read.
            fwSystem.UpdateViewData(new[] { "firewallInfo" });
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_GetFirewallInfo_UpdateDefaultPolicyError", ex);
         }

         // find ruleset in the firewall info
         HostFirewallRuleset ruleset = null;
         var info = fwSystem.FirewallInfo;
         // Both sides are lowercased, so "SSH Server" and "ssh server" match; the first matching
         // ruleset wins.
         var name = firewallException.Name.ToLower();
         foreach (var rset in info.Ruleset)
         {
            if (rset.Label.ToLower() == name)
            {
               ruleset = rset;
               break;
            }
         }

         // raise error here if not found...
         if (ruleset == null)
         {
            throw new VimException(
                "Client20_SystemManagementServiceImpl_SetVMHostFirewallException_ExceptionNotFound",
                ErrorCategory.ObjectNotFound,
                String.Format(ResourceHelper.ResourceService.GetString("Client20_SystemManagementServiceImpl_SetVMHostFirewallException_ExceptionNotFound"), name),
                VimExceptionSeverity.NonDeterministic,
                null,
                null,
                "",
                _client.ConnectionId
                );
         }

         // use ruleset key
         var key = ruleset.Key;

         // both Enable and Disable will throw an exception if the action does not change the exception state (exception is already in the wanted state)
         if (enabled)
         {
            try
            {
               // enable the exception
               fwSystem.EnableRuleset(key);
            }
            catch (Exception ex)
            {
               var vimEx = _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_SetVMHostFirewallException_EnableRulesetError", ex);
               // An InvalidRequest, raised when the ruleset is already in the wanted state, is
               // swallowed so that repeating the call is not an error; any other converted error
               // is rethrown.
               if (!(vimEx is InvalidRequest))
               {
                  throw vimEx;
               }
            }
         }
         else
         {
            try
            {
               // disable the exception
               fwSystem.DisableRuleset(key);
            }
            catch (Exception ex)
            {
               var vimEx = _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_SetVMHostFirewallException_DisableRulesetError", ex);
               if (!(vimEx is InvalidRequest))
               {
                  throw vimEx;
               }
            }
         }

         // get new state of this exception - this help CloneTo...
         var newState = GetVMHostFirewallExceptions(
            hostInterop,
            new[] { firewallException.Name },
            null,
            default(bool?));
         // The name is passed as a filter, so this throws unless the re-read yields exactly one
         // exception; zero results and several results both count as not found.
         if (newState.Count != 1)
         {
            throw new VimException(
               "Client20_SystemManagementServiceImpl_SetVMHostFirewallException_ExceptionNotFound",
               ErrorCategory.ObjectNotFound,
               String.Format(ResourceHelper.ResourceService.GetString("Client20_SystemManagementServiceImpl_SetVMHostFirewallException_ExceptionNotFound"),
               firewallException.Name),
               VimExceptionSeverity.NonDeterministic,
               null,
               null,
               "",
               _client.ConnectionId
               );
         }

         return newState[0];
      }

      /// <summary>
      /// Turns the host's rulesets into exception objects after filtering them by name, port and
      /// enabled state. Each ruleset's rules are collapsed into three comma-separated strings, and
      /// the ruleset is paired with the running state of its host service. A null firewallInfo or a
      /// null Ruleset array gives an empty list.
      /// </summary>
      private List<VMHostFirewallException> GetFirewallExceptions(
          VMHostInterop host,
          HostFirewallInfo firewallInfo,
          string[] nameFilters,
          int[] portFilters,
          bool? enabledFilter)
      {
         var returnValue = new List<VMHostFirewallException>();

         if (firewallInfo != null && firewallInfo.Ruleset != null)
         {
            var filtered = FilterRullsets(firewallInfo.Ruleset, nameFilters, portFilters, enabledFilter);

            // get service to report running status of service.
            var services = GetVMHostService(host, false);

            // now create the PowerCLI objects
            foreach (var r in filtered)
            {
               var ports = new System.Text.StringBuilder();
               var inPorts = new System.Text.StringBuilder();
               var protocols = new System.Text.StringBuilder();

               // Ports are deduplicated by start port only. If a second rule has the same Port but
               // a different EndPort, it is dropped along with its range.
               var reportedPorts = new Dictionary<int, bool>();
               var reportedInPorts = new Dictionary<int, bool>();
               var reportedProtocols = new Dictionary<string, bool>();

               foreach (var rule in r.Rule)
               {
                  if (rule.Direction == HostFirewallRuleDirection.inbound)
                  {
                     if (!reportedPorts.ContainsKey(rule.Port))
                     {
                        reportedPorts.Add(rule.Port, true);
                        // Each entry is prefixed with ", " and the leading separator is trimmed
                        // afterwards. For example, rules on 80, on 443, and on 8000 with EndPort
                        // 8100 give "80, 443, 8000-8100".
                        ports.Append(", " + rule.Port);
                        // A null or zero EndPort means a single port, so no range suffix is
                        // written.
                        if (rule.EndPort != null && (rule.EndPort.GetValueOrDefault()) != 0)
                        {
                           ports.Append("-" + rule.EndPort.Value);
                        }
                     }
                  }
                  else
                  {
                     if (!reportedInPorts.ContainsKey(rule.Port))
                     {
                        reportedInPorts.Add(rule.Port, true);
                        inPorts.Append(", " + rule.Port);
                        if (rule.EndPort != null && (rule.EndPort.GetValueOrDefault()) != 0)
                        {
                           inPorts.Append("-" + rule.EndPort.Value);
                        }
                     }
                  }

                  // Protocols are uppercased before deduplication, so "tcp", "TCP" and "udp" give
                  // "TCP, UDP".
                  var ucProtocol = rule.Protocol.ToUpper();
                  if (!reportedProtocols.ContainsKey(ucProtocol))
                  {
                     reportedProtocols.Add(ucProtocol, true);
                     protocols.Append(", " + ucProtocol);
                  }
               }

               var outPortsString = ports.ToString().TrimStart(new char[] { ',', ' ' });
               var inPortsString = inPorts.ToString().TrimStart(new char[] { ',', ' ' });
               var protocolString = protocols.ToString().TrimStart(new char[] { ',', ' ' });

               // Stays null when no host service key matches the ruleset's Service. If several
               // keys match, the last one wins.
               bool? running = null;

               foreach (var hostService in services)
               {
                  if (hostService.Key == r.Service)
                  {
                     running = hostService.Running;
                  }
               }

               returnValue.Add(new VMHostFirewallExceptionImpl(
                                  _client,
                                  host.Id,
                                  r.Label,
                                  r.Enabled,
                                  outPortsString,
                                  inPortsString,
                                  protocolString,
                                  running,
                                  r
                                  ));
            }
         }

         return returnValue;
      }

      /// <summary>
      /// Gives the host's current firewall info, freshly loaded through a new firewall system view
      /// on each call.
      /// </summary>
      private HostFirewallInfo GetFirewallInfo(string hostId)
      {
         // find firewall system
         var fwSystem = GetHostFirewallSystem(hostId);
         try
         {
            fwSystem.UpdateViewData(new[] { "firewallInfo" });
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_GetFirewallInfo_UpdateDefaultPolicyError", ex);
         }

         return fwSystem.FirewallInfo;
      }

      /// <summary>
      /// Keeps the rulesets that pass all three filters: the label matches any name pattern, any
      /// rule covers any port filter, and the enabled filter, if given, equals the ruleset's state.
      /// The original order of the input is kept.
      /// </summary>
      private static HostFirewallRuleset[] FilterRullsets(
          HostFirewallRuleset[] ruleset,
          string[] nameFilters,
          int[] portFilters,
          bool? enabledFilter)
      {
         var result = new List<HostFirewallRuleset>(ruleset.Length);

         // build collection of filters
         var patterns = new List<WildcardPattern>();
         // A null or empty name filter list becomes a single "*" pattern. Patterns ignore case and
         // culture.
         if (nameFilters != null && nameFilters.Length > 0)
         {
            foreach (var nameFilter in nameFilters)
            {
               patterns.Add(new WildcardPattern(nameFilter, WildcardOptions.IgnoreCase | WildcardOptions.CultureInvariant));
            }
         }
         else
         {
            patterns.Add(new WildcardPattern("*", WildcardOptions.IgnoreCase | WildcardOptions.CultureInvariant));
         }

         // do filtering
         foreach (var firewallRuleset in ruleset)
         {
            bool match = true;
            match &= EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(patterns, firewallRuleset.Label);

            bool matchesPort = true;
            // A null or empty port filter list leaves matchesPort true, so the port test accepts
            // every ruleset.
            if (portFilters != null && portFilters.Length > 0)
            {
               matchesPort = false;
               foreach (var portFilter in portFilters)
               {
                  foreach (var rule in firewallRuleset.Rule)
                  {
                     // EndPort is nullable; a null value makes this comparison false, so the rule
                     // falls to the exact-port test. The range is inclusive: filter 8050 matches a
                     // rule on 8000 with EndPort 8100, and so do 8000 and 8100.
                     if (rule.EndPort > 0)
                     {
                        matchesPort |= rule.Port <= portFilter && portFilter <= rule.EndPort;
                     }
                     else
                     {
                        matchesPort |= rule.Port == portFilter;
                     }
                     // Stops at the first rule that covers the current port filter; the outer
                     // break below then skips the remaining filters.
                     if (matchesPort)
                     {
                        break;
                     }
                  }

                  if (matchesPort)
                  {
                     break;
                  }
               }
            }

            AfterPortMatch(enabledFilter, firewallRuleset, result, matchesPort, match);
         }

         return result.ToArray();
      }

      /// <summary>
      /// Adds the ruleset to result only when both the name and port tests passed. When
      /// enabledFilter has a value, the ruleset's Enabled flag must also equal it. A null
      /// enabledFilter accepts both enabled and disabled rulesets.
      /// </summary>
      private static void AfterPortMatch(
          bool? enabledFilter,
          HostFirewallRuleset firewallRuleset,
          List<HostFirewallRuleset> result,
          bool matchesPort,
          bool matched)
      {
         matched &= matchesPort;
         if (enabledFilter != null)
         {
            matched = matched && firewallRuleset.Enabled == enabledFilter.GetValueOrDefault();
         }

         if (matched)
         {
            result.Add(firewallRuleset);
         }
      }
      #endregion

      #region host firewall

      /// <summary>
      /// Builds a fresh HostSystem view for the host, loads its configManager.firewallSystem and
      /// config.product properties, and returns a firewall system view on the same client. The
      /// returned view has no firewall data yet; callers must load firewallInfo themselves.
      /// </summary>
      private HostFirewallSystem GetHostFirewallSystem(string hostId)
      {
         EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;
         HostSystem hostView = new HostSystem(vimClient, InteropHelper.ConvertToMoRef(hostId));
         try
         {
            hostView.UpdateViewData(new[] { "configManager.firewallSystem" });
            hostView.UpdateViewData(new[] { "config.product" });
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_SetVMHostFirewallDefaultPolicy_UpdateDefaultPolicyError", ex);
         }

         // A host whose configuration manager or firewall system reference comes back null is
         // reported as ObjectNotFound, carrying the host id.
         if (hostView.ConfigManager == null || hostView.ConfigManager.FirewallSystem == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_SystemManagementServiceImpl_GetHostFirewallSystemRef_FirewallSystemNotFound",
               ErrorCategory.ObjectNotFound,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               hostId);
         }

         return new HostFirewallSystem(vimClient, hostView.ConfigManager.FirewallSystem);
      }
      #endregion

      /// <summary>
      /// Returns the first configured syslog endpoint, or null when none is set. Hosts that cannot
      /// report syslog settings throw in GetVmHostSysLogServerEx.
      /// </summary>
      public NamedIPEndPoint GetVmHostSysLogServer(VMHostInterop host)
      {
         NamedIPEndPoint namedIPEndPoint = null;
         NamedIPEndPoint[] vmHostSysLogServerEx = GetVmHostSysLogServerEx(host);
         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(vmHostSysLogServerEx))
         {
            namedIPEndPoint = vmHostSysLogServerEx[0];
         }

         return namedIPEndPoint;
      }

      /// <summary>
      /// Reads the configured syslog servers. Hosts at API 5.0 or later are read through esxcli;
      /// older hosts are read from advanced settings. Returns null, not an empty array, when no
      /// server is set.
      /// </summary>
      public NamedIPEndPoint[] GetVmHostSysLogServerEx(VMHostInterop host)
      {
         List<NamedIPEndPoint> list = null;
         if (ConnectivityServiceImpl.IsApiVersionSupported(5, 0, null, host.ApiVersion))
         {
            var esxcli = ((DynamicTypeManagerServiceImpl)ViCoreServiceFactory
               .ViCoreService
               .GetClientService(_client, typeof(DynamicTypeManagerService)))
               .GetEsxCli(host);
            var obj = esxcli.TypeManager.CreateDynamicManagedObject(ESXCLI_SYSLOG_CONFIG_ID);

            object obj2;
            try
            {
               // A ViError from the esxcli call becomes an InvalidArgument client-side exception
               // naming the host.
               obj2 = obj.InvokeOperation("get", null);
            }
            catch (ViError baseEx)
            {
               throw ExceptionHelper.CreateClientSideException("Client20_SystemManagementServiceImpl_GetVmHostSysLogServer_ViError", ErrorCategory.InvalidArgument, host,
                  baseEx, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId, host.Name);
            }

            // A missing RemoteHost entry, or a result that is not a dictionary, is treated as the
            // host not supporting syslog settings, and the call throws.
            if (obj2 != null
                && obj2 is Dictionary<string, object>
                && ((Dictionary<string, object>)obj2).ContainsKey("RemoteHost"))
            {
               var text = (string)((Dictionary<string, object>)obj2)["RemoteHost"];
               if (!string.IsNullOrEmpty(text) && text != "<none>")
               {
                  list = new List<NamedIPEndPoint>();
                  // A comma-separated value yields one parsed endpoint per entry; two entries give
                  // a two-element array. Entries are passed to TryParseAddress untrimmed.
                  if (text.Contains(","))
                  {
                     string[] array = text.Split(new[] { ',' });
                     for (int i = 0; i < array.Length; i++)
                     {
                        string text2 = array[i];
                        list.Add(EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.TryParseAddress(text2));
                     }
                  }
                  else
                  {
                     list.Add(EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.TryParseAddress(text));
                  }
               }
            }
            else
            {
               ThrowSysLogServerNotSupportedException(host.Name);
            }
         }
         else
         {
            Hashtable hashtable = null;
            // The lookup runs inside an error callback scope set up for the option-not-found error
            // type while both advanced options are read.
            using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedVimType("Client20_SystemManagementServiceImpl_ConvertToHashtable_OptionNotFound")))
            {
               hashtable = GetVmHostAdvancedConfiguration(host.Id, SYSLOG_HOST_NAME, SYSLOG_HOST_PORT);
            }

            // If the host name option is absent, the host is treated as not supporting syslog
            // settings. If it is present but empty, no server is set and the method returns null.
            if (hashtable != null
                && hashtable.ContainsKey(SYSLOG_HOST_NAME))
            {
               var text3 = (string)hashtable[SYSLOG_HOST_NAME];
               if (!string.IsNullOrEmpty(text3))
               {
                  list = new List<NamedIPEndPoint>();
                  // Older hosts hold one server only, so the result has at most one endpoint,
                  // built from the name and the port settings.
                  list.Add(new NamedIPEndPoint(text3, (int)hashtable[SYSLOG_HOST_PORT]));
               }
            }
            else
            {
               ThrowSysLogServerNotSupportedException(host.Name);
            }
         }

         if (list == null)
         {
            return null;
         }

         return list.ToArray();
      }

      /// <summary>
      /// Wraps the server in a one-element array and returns the first endpoint read back, or null
      /// if the host then reports no server.
      /// </summary>
      public NamedIPEndPoint SetVmHostSysLogServer(VMHostInterop host, NamedIPEndPoint sysLogServer)
      {
         NamedIPEndPoint result = null;
         NamedIPEndPoint[] vmHostSysLogServerEx = SetVmHostSysLogServerEx(host, new[] { sysLogServer });
         if (vmHostSysLogServerEx != null)
         {
            result = vmHostSysLogServerEx[0];
         }

         return result;
      }

      /// <summary>
      /// Writes the syslog servers and returns what the host reports afterwards. On hosts at API
      /// 5.0 or later, a null array resets loghost; otherwise the servers are joined with commas.
      /// On older hosts, one server with a port is stored in the two advanced settings, and a null
      /// array or a null first entry clears the host name.
      /// </summary>
      public NamedIPEndPoint[] SetVmHostSysLogServerEx(VMHostInterop host, NamedIPEndPoint[] sysLogServers)
      {
         // Older hosts keep one name and one port, so more than one server is rejected before
         // anything is changed.
         if (!ConnectivityServiceImpl.IsApiVersionSupported(5, 0, null, host.ApiVersion))
         {
            if (sysLogServers != null && sysLogServers.Length > 1)
            {
               throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Client20_SystemManagementServiceImpl_SetVmHostSysLogServer_MultipleSyslogServersNotSupported", "SysLogServer");
            }
         }

         try
         {
            if (ConnectivityServiceImpl.IsApiVersionSupported(5, 0, null, host.ApiVersion))
            {
               var esxcli = ((DynamicTypeManagerServiceImpl)ViCoreServiceFactory
                  .ViCoreService
                  .GetClientService(_client, typeof(DynamicTypeManagerService)))
                  .GetEsxCli(host);
               var managedObject = esxcli.TypeManager.CreateDynamicManagedObject(ESXCLI_SYSLOG_CONFIG_ID);
               var inputParameters = new Dictionary<string, object>();
               if (sysLogServers != null)
               {
                  // Each endpoint is written in its ToString form. Two endpoints are sent as a
                  // single "first,second" loghost value.
                  inputParameters.Add("loghost", string.Join(",", Array.ConvertAll(sysLogServers, input => input.ToString())));
               }
               else
               {
                  inputParameters.Add("reset", "loghost");
               }
               managedObject.InvokeOperation("set", inputParameters);
            }
            else
            {
               if (sysLogServers != null && sysLogServers[0] != null)
               {
                  var port = sysLogServers[0].Port;
                  // Older hosts need an explicit port because it is stored in its own setting; a
                  // missing port is rejected before either setting is written.
                  if (port == null)
                  {
                     throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Client20_SystemManagementServiceImpl_SetVmHostSysLogServer_PortNotSpecified", "SysLogServer");
                  }

                  // The name is written before the port. If the port write fails, the new name
                  // stays in place.
                  SetVmHostAdvancedConfiguration(host.Id, SYSLOG_HOST_NAME, sysLogServers[0].Host);
                  SetVmHostAdvancedConfiguration(host.Id, SYSLOG_HOST_PORT, (int)sysLogServers[0].Port);
               }
               else
               {
                  // Only the host name is blanked; the port setting keeps its old value.
                  SetVmHostAdvancedConfiguration(host.Id, SYSLOG_HOST_NAME, "");
               }
            }
         }
         catch (InvalidName)
         {
            ThrowSysLogServerNotSupportedException(host.Name);
         }
         catch (ViError baseEx)
         {
            // The server's message is appended as additional info, so the reason for the ViError
            // reaches the caller.
            throw ExceptionHelper.CreateClientSideException(
               "Client20_SystemManagementServiceImpl_SetVmHostSysLogServer_ViError",
               ErrorCategory.InvalidArgument,
               host,
               baseEx,
               typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               host.Name,
               string.Format("Additional info: {0}\n", baseEx.Message));
         }

         // Reading back confirms what the host actually stored, which on 5.0 and later hosts may
         // be parsed differently from the input.
         return GetVmHostSysLogServerEx(host);
      }

      /// <summary>
      /// Always throws. Callers rely on this to stop, so code after a call to it is never reached.
      /// </summary>
      private void ThrowSysLogServerNotSupportedException(string hostName)
      {
         throw ExceptionHelper.CreateClientSideException(
            "Client20_SystemManagementServiceImpl_ThrowSysLogServerNotSupportedException_MissingSysLogInfo",
            ErrorCategory.InvalidArgument,
            null,
            null,
            typeof(VimException),
            ResourceHelper.ResourceService,
            _client.ConnectionId,
            hostName);
      }

      /// <summary>
      /// Enumerates host profiles lazily. Because of yield return, the API 4.0 check and all server
      /// calls run only when enumeration starts, not when the method is called.
      /// </summary>
      public IEnumerable<VMHostProfileInterop> GetVMHostProfile(
         IList<string> name,
         ICollection<string> id,
         IList<string> description,
         IList<VIObjectInterop> entityList,
         IList<VMHostInterop> referenceHostList)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         List<ManagedObjectReference> profileMoRefList = new List<ManagedObjectReference>();

         // Full ids are used directly only when no entity list is given. A non-null entity list is
         // searched next, and otherwise every profile known to the profile manager is listed. The
         // name, id, description and reference host filters are applied to every candidate in all
         // three cases.
         if (MoServiceImpl.CanRetriveByFullIds(id) && EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(entityList))
         {
            profileMoRefList.AddRange(InteropHelper.ConvertToMoRef(new List<string>(id).ToArray()));
         }
         else if (entityList != null)
         {
            profileMoRefList.AddRange(GetProfileListByEntityList(entityList));
         }
         else
         {
            profileMoRefList.AddRange(GetProfileListByProfileManager(TryGetHostProfileManager()));
         }

         foreach (var moRef in profileMoRefList)
         {
            var profile = CreateProfileByMoRef(moRef);
            // A null result from CreateProfileByMoRef is skipped without an error.
            if (profile != null)
            {
               if (MatchProfileList(profile, name, id, description, referenceHostList))
               {
                  yield return profile;
               }
            }
         }
      }

      /// <summary>
      /// Creates an enabled profile from the reference host and returns a handle to it. Setting
      /// compatibilityMode to true turns off UseHostProfileEngine in the spec.
      /// </summary>
      public VMHostProfileInterop NewVMHostProfile(string name, string description, VMHostInterop referenceHost, bool compatibilityMode)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         // Create new Host Profile
         ManagedObjectReference profileMoRef;
         HostProfileHostBasedConfigSpec hostBasedProfileSpec = new HostProfileHostBasedConfigSpec();
         hostBasedProfileSpec.Name = name;
         hostBasedProfileSpec.Enabled = true;
         hostBasedProfileSpec.Annotation = description;
         hostBasedProfileSpec.Host = InteropHelper.ConvertToMoRef(referenceHost.Id);
         hostBasedProfileSpec.UseHostProfileEngine = !compatibilityMode;

         var hostProfileManager = TryGetHostProfileManager();
         try
         {
            profileMoRef = hostProfileManager.CreateProfile(hostBasedProfileSpec);
            var hostProfile = new HostProfile(hostProfileManager.Client, profileMoRef);
            // CreateProfile does not invoke UpdateReferenceHost so we need to do it here.
            hostProfile.UpdateReferenceHost(InteropHelper.ConvertToMoRef(referenceHost.Id));
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_NewVMHostProfile_ViError", e);
         }

         // The new profile's id is built as a VMHostProfile RDN appended to the connection id.
         return new VMHostProfileImpl(DistinguishedName.AppendRdn(_client.ConnectionId, "VMHostProfile", InteropHelper.ConvertToStringId(profileMoRef)));
      }

      /// <summary>
      /// Updates the profile's name and description, marks it enabled, and optionally changes its
      /// reference host. Null or empty arguments are left out of the spec. The profile is always
      /// set to enabled, whatever its state before the call.
      /// </summary>
      public VMHostProfileInterop SetVMHostProfile(VMHostProfileInterop profile, string name, string description, VMHostInterop referenceHost)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         HostProfileCompleteConfigSpec hostCompleteConfigSpec = new HostProfileCompleteConfigSpec();
         // Note that we do not specify Host !!!
         if (!string.IsNullOrEmpty(name))
         {
            hostCompleteConfigSpec.Name = name;
         }
         if (!string.IsNullOrEmpty(description))
         {
            hostCompleteConfigSpec.Annotation = description;
         }
         hostCompleteConfigSpec.Enabled = true;

         HostProfile hostProfile = new HostProfile(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(profile.Id));

         try
         {
            // The config update is sent before the reference host change. If the reference host
            // call fails, the config update has already been applied.
            hostProfile.UpdateHostProfile(hostCompleteConfigSpec);
            if (referenceHost != null)
            {
               hostProfile.UpdateReferenceHost(InteropHelper.ConvertToMoRef(referenceHost.Id));
            }
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_SetVMHostProfile_ViError", e);
         }

         // Note: We do not need to create entirely new VMHostProfileImpl because this specific profile was modified with
         // an empty append.
         return new VMHostProfileImpl(profile.Uid);
      }

   }
}
