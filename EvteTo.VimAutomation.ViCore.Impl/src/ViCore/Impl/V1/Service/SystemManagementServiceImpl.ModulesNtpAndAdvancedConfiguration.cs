/*
 * Implements the host-module, NTP, advanced-option, patch and firewall operations of the system
 * management service by building proxies for server-side managed objects through the shared
 * `_client` connection and calling them. Most public methods first resolve the relevant manager
 * object for a host (kernel module system, date-time system, option manager, patch manager or
 * firewall system), then query or update it. Server failures are converted through
 * `_client.ErrorService` and thrown. Per-name problems, such as a missing literal name or an NTP
 * server that is already present, go through the core error service's `ProcessError` calls, so the
 * remaining names are still handled. NTP changes are read-modify-write: the current server list
 * and the date-time system reference are read first, and the whole list is written back.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Management.Automation;
   using System.Xml;
   using EvteTo.Vim;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.ViCore.Impl.Resources;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host;
   using static EvteTo.VimAutomation.ViCore.Impl.ResourceHelper;
   using VimException = Sdk.Types.V1.ErrorHandling.VimException;
   using VimHostModuleInterop = Interop.V1.Host.VmHostModuleInterop;
   using ManagedObjectNotFound = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound;
   using NotFound = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.NotFound;
   using InvalidName = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidName;

   public partial class SystemManagementServiceImpl : SystemManagementService
   {
      #region Modules related operations

      /// <summary>
      /// Because this is an iterator, nothing runs until the caller starts enumerating, including
      /// the kernel module system lookup and the empty-name check. On API 4.0 and later, all
      /// modules are listed and filtered by wildcard. On older APIs, each name is looked up by
      /// itself, so names must be given.
      /// </summary>
      public IEnumerable<VimHostModuleInterop> GetVmHostModule(VMHostInterop host, string[] nameList)
      {
         // Both branches need the kernel module system, so it is resolved first;
         // `GetHostKernelModuleSystem` makes its own API version choice when it builds the
         // reference.
         var hostKernelModuleSystem = GetHostKernelModuleSystem(host.Id);
         if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            var moduleList = GetVMHostModuleList(hostKernelModuleSystem, nameList, host.Id);
            foreach (var module in moduleList)
            {
               yield return module;
            }
         }
         else
         {
            // The older path has no way to list modules, so a null or empty name list cannot be
            // answered and stops enumeration with a resource-unavailable error typed as
            // `ManagedObjectNotFound`.
            if (CommonUtil.IsEmpty(nameList))
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_SystemManagementServiceImpl_GetVmHostModule_NameNotSpecified",
                  VimException.ErrorCategory.ResourceUnavailable,
                  null,
                  null,
                  typeof(ManagedObjectNotFound),
                  ResourceHelper.ResourceService, _client.ConnectionId);
            }

            // Names here are not treated as wildcards: each is sent literally to the option-string
            // query, so "vm*" asks the host for a module named exactly "vm*".
            foreach (string filter in nameList)
            {
               var module = GetVMHostModule(hostKernelModuleSystem, filter, host.Id);
               // `GetVMHostModule` returns null when the query failed with a non-fatal error that
               // `ProcessError` handled without throwing, so that name is skipped and the loop
               // moves on.
               if (module != null)
               {
                  yield return module;
               }
            }
         }
      }

      /// <summary>
      /// Queries the host's full module list once, then walks it once per name filter. A module
      /// that matches several filters is yielded once for each of them; for example, filters "vm*"
      /// and "vmk*" both yield a module named "vmkusb".
      /// </summary>
      private IEnumerable<VimHostModuleInterop> GetVMHostModuleList(HostKernelModuleSystem hostKernelModuleSystem,
                                                                    string[] nameList, string hostId)
      {
         KernelModuleInfo[] modules;
         // Only the server call sits inside try/catch, because C# does not allow `yield return`
         // inside a try block that has a catch clause.
         try
         {
            modules = hostKernelModuleSystem.QueryModules();
         }
         catch (Exception ex)
         {
            var convertedException = _client.ErrorService.ConvertRawServerException(
               "Client20_SystemManagementServiceImpl_GetVmHostModule_ViError", ex);

            // A `ManagedObjectNotFound` here means the kernel module system reference itself could
            // not be found, so it is rewrapped with the "kernel module system not found" message;
            // any other fault is rethrown as converted.
            if (convertedException is ManagedObjectNotFound)
            {
               throw ExceptionHelper.CreateServerWrapperException(
                  "Client20_SystemManagementServiceImpl_GetHostKernelModuleSystem_HostKernelModuleSystemNotFound",
                  VimException.ErrorCategory.ResourceUnavailable,
                  null,
                  convertedException,
                  typeof(ManagedObjectNotFound),
                  ResourceHelper.ResourceService, _client.ConnectionId);
            }

            throw convertedException;
         }

         // A null name list yields every module. A non-null empty array runs the filter loop zero
         // times and yields nothing.
         if (nameList != null)
         {
            foreach (string filter in nameList)
            {
               // Matching ignores case, so "VMKUSB" matches a module named "vmkusb", and "*"
               // matches every module.
               WildcardPattern pattern = new WildcardPattern(filter, WildcardOptions.IgnoreCase);
               bool matchFound = false;

               foreach (var module in modules)
               {
                  if (pattern.IsMatch(module.Name))
                  {
                     matchFound = true;
                     yield return new VmHostModuleImpl(hostId, module.Name,
                                                       module.OptionString, _client);
                  }
               }

               // Only a literal name that matched nothing is reported; a wildcard filter with no
               // matches yields nothing silently. The report goes through `ProcessError`, so the
               // remaining filters are still processed if that call returns.
               if (!WildcardPattern.ContainsWildcardCharacters(filter) && !matchFound)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper.CreateClientSideException(
                     "Client20_SystemManagementServiceImpl_GetVmHostModule_NotFound",
                     VimException.ErrorCategory.ObjectNotFound,
                     null,
                     null,
                     typeof(VimException.ViError),
                     ResourceHelper.ResourceService,
                     _client.ConnectionId, filter));
               }
            }
         }
         else
         {
            foreach (var module in modules)
            {
               yield return new VmHostModuleImpl(hostId, module.Name,
                                                 module.OptionString, _client);
            }
         }
      }

      /// <summary>
      /// Builds a module object from the option string the host has configured for `name`. The
      /// result stays null when the query fails with anything other than `ManagedObjectNotFound`
      /// and `ProcessError` returns instead of throwing.
      /// </summary>
      private VimHostModuleInterop GetVMHostModule(HostKernelModuleSystem hostKernelModuleSystem, string name, string hostId)
      {
         VimHostModuleInterop module = null;
         try
         {
            string optionString = hostKernelModuleSystem.QueryConfiguredModuleOptionString(name);
            module = new VmHostModuleImpl(hostId, name, optionString, _client);
         }
         catch (Exception ex)
         {
            var convertedException = _client.ErrorService.ConvertRawServerException(
               "Client20_SystemManagementServiceImpl_GetVmHostModule_ViError", ex);

            if (convertedException is ManagedObjectNotFound)
            {
               throw ExceptionHelper.CreateServerWrapperException(
                  "Client20_SystemManagementServiceImpl_GetHostKernelModuleSystem_HostKernelModuleSystemNotFound",
                  VimException.ErrorCategory.ResourceUnavailable,
                  null,
                  convertedException,
                  typeof(ManagedObjectNotFound),
                  ResourceHelper.ResourceService, _client.ConnectionId);
            }

            CoreServiceFactory.CoreService.ErrorService.ProcessError(convertedException);
         }

         return module;
      }
      
      /// <summary>
      /// Writes the new option string, then reads it back through `GetVMHostModule`, so the
      /// returned object holds what the host reports rather than the `options` argument. If the
      /// read-back fails without throwing, the result can be null.
      /// </summary>
      public VimHostModuleInterop SetVmHostModule(VimHostModuleInterop hostModule, string options)
      {
         var hostKernelModuleSystem = GetHostKernelModuleSystem(hostModule.VMHost.Id);

         try
         {
            hostKernelModuleSystem.UpdateModuleOptionString(hostModule.Name, options);
         }
         catch (Exception ex)
         {
            // This first conversion is used only to test for `ManagedObjectNotFound`; other faults
            // are converted again below with the set-specific message key, and that second
            // exception is the one thrown.
            var convertedException = _client.ErrorService.ConvertRawServerException(
               "Client20_SystemManagementServiceImpl_GetVmHostModule_ViError", ex);

            if (convertedException is ManagedObjectNotFound)
            {
               throw ExceptionHelper.CreateServerWrapperException(
                  "Client20_SystemManagementServiceImpl_GetHostKernelModuleSystem_HostKernelModuleSystemNotFound",
                  VimException.ErrorCategory.ResourceUnavailable,
                  null,
                  convertedException,
                  typeof(ManagedObjectNotFound),
                  ResourceHelper.ResourceService, _client.ConnectionId);
            }

            throw _client.ErrorService.ConvertRawServerException(
               "Client20_SystemManagementServiceImpl_SetVmHostModule_ViError", ex);
         }

         return GetVMHostModule(hostKernelModuleSystem, hostModule.Name, hostModule.VMHost.Id);
      }

      /// <summary>
      /// On API 4.0 and later, the reference is read from the host's
      /// `configManager.kernelModuleSystem` property, and a null value becomes a client-side
      /// resource-unavailable error. On older APIs, a fixed reference is built with no server call.
      /// Either way, only a proxy is returned, and no module call is made here.
      /// </summary>
      private HostKernelModuleSystem GetHostKernelModuleSystem(string hostId)
      {
         var viNetClient = _client.ConnectivityService.ViNetClient;
         ManagedObjectReference hostKernelModuleSystemMoRef;

         if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            var hostSystem = new HostSystem(viNetClient, hostId.ConvertToMoRef());

            try
            {
               // Only this one property path is loaded, so `ConfigManager.KernelModuleSystem` is
               // populated without fetching the rest of the host's data.
               hostSystem.UpdateViewData(new[] { "configManager.kernelModuleSystem" });
            }
            catch (Exception ex)
            {
               throw _client.ErrorService.ConvertRawServerException(
                  "Client20_SystemManagementServiceImpl_GetHostKernelModuleSystem_ViError", ex);
            }

            hostKernelModuleSystemMoRef = hostSystem.ConfigManager.KernelModuleSystem;
            if (hostKernelModuleSystemMoRef == null)
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_SystemManagementServiceImpl_GetHostKernelModuleSystem_HostKernelModuleSystemNotFound",
                  VimException.ErrorCategory.ResourceUnavailable,
                  null,
                  null,
                  typeof(VimException.ViError),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId);
            }
         }
         else
         {
            // The older-API path uses a constant type and value pair instead of asking the host,
            // so whether this reference is valid is only seen when a module call is made.
            hostKernelModuleSystemMoRef = new ManagedObjectReference()
            {
               Type = "HostKernelModuleSystem",
               Value = "kernelModuleSystem"
            };
         }

         return new HostKernelModuleSystem(viNetClient, hostKernelModuleSystemMoRef);
      }
      #endregion

      #region NTP servers related operations

      /// <summary>
      /// Returns an empty array rather than null when the host has no NTP config or no server list.
      /// Otherwise, it returns the array exactly as it came from the host.
      /// </summary>
      public string[] GetVmHostNtpServer(VMHostInterop vmHost)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

         HostNtpConfig ntpConfig;
         ManagedObjectReference moRef;
         GetVmHostNtpConfig(vmHost.Id, out ntpConfig, out moRef);

         if (ntpConfig == null || ntpConfig.Server == null)
         {
            return new string[0];
         }

         return ntpConfig.Server;
      }

      /// <summary>
      /// Merges `nameList` into the host's current servers, using `List.Contains`, which compares
      /// strings case-sensitively. With existing ["ntp1"] and nameList ["ntp1", "ntp2", "ntp2"],
      /// the first "ntp1" and the second "ntp2" are reported as non-terminating errors, and
      /// ["ntp1", "ntp2"] is written. When nothing new was added, nothing is written and null is
      /// returned.
      /// </summary>
      public string[] AddVmHostNtpServer(string[] nameList, VMHostInterop vmHost)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

         HostNtpConfig ntpConfig;
         ManagedObjectReference moRef;
         GetVmHostNtpConfig(vmHost.Id, out ntpConfig, out moRef);

         List<string> ntpServers;
         if (ntpConfig == null || ntpConfig.Server == null)
         {
            ntpConfig = new HostNtpConfig();
            ntpServers = new List<string>();
         }
         else
         {
            ntpServers = new List<string>(ntpConfig.Server);
         }

         // This flag gates the write, so a call whose names are all already present makes no
         // update call to the host.
         bool valuesAdded = false;
         foreach (string ntpServer in nameList)
         {
            if (!ntpServers.Contains(ntpServer))
            {
               ntpServers.Add(ntpServer);
               valuesAdded = true;
            }
            else
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(
                  ExceptionHelper.CreateClientSideException(
                     "Client20_SystemManagementServiceImpl_AddVmHostNtpServer_NameAlredyExists",
                     VimException.ErrorCategory.InvalidArgument,
                     null,
                     null,
                     typeof(VimException.VimException),
                     ResourceHelper.ResourceService,
                     _client.ConnectionId, ntpServer, vmHost.Name));
            }
         }

         string[] addedNtpServers = null;
         if (valuesAdded)
         {
            var newNtpConfig = new HostNtpConfig();
            // The merged list, existing servers plus new ones, is sent in full, so the existing
            // entries are kept alongside the additions.
            newNtpConfig.Server = ntpServers.ToArray();
            UpdateNtpConfig(moRef, newNtpConfig);
            // The host's list is read again after the update and passed with `nameList` through
            // `Section`, so the return value comes from the host's state rather than the local
            // list.
            addedNtpServers = GetVmHostNtpServer(vmHost).Section(nameList);
         }
         return addedNtpServers;
      }

      /// <summary>
      /// Removes each listed server and reports names that are not present as non-terminating
      /// errors. The config is written back even when nothing was removed. `List.Remove` drops only
      /// the first match, so if the host listed "ntp1" twice, one copy stays.
      /// </summary>
      public void RemoveVmHostNtpServer(string[] nameList, VMHostInterop vmHost)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

         HostNtpConfig ntpConfig;
         ManagedObjectReference moRef;
         GetVmHostNtpConfig(vmHost.Id, out ntpConfig, out moRef);

         List<string> ntpServers;
         if (ntpConfig == null || ntpConfig.Server == null)
         {
            ntpConfig = new HostNtpConfig();
            ntpServers = new List<string>();
         }
         else
         {
            ntpServers = new List<string>(ntpConfig.Server);
         }

         foreach (string ntpServer in nameList)
         {
            if (ntpServers.Contains(ntpServer))
            {
               ntpServers.Remove(ntpServer);
            }
            else
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(
                  ExceptionHelper.CreateClientSideException(
                     "Client20_SystemManagementServiceImpl_RemoveVmHostNtpServer_NameDoesNotExists",
                     VimException.ErrorCategory.InvalidArgument,
                     null,
                     null,
                     typeof(VimException.VimException),
                     ResourceHelper.ResourceService,
                     _client.ConnectionId, ntpServer, vmHost.Name));
            }
         }
         // The reduced list replaces the `Server` array on the config object that was read, and
         // that whole object is what gets sent.
         ntpConfig.Server = ntpServers.ToArray();

         UpdateNtpConfig(moRef, ntpConfig);
      }

      /// <summary>
      /// Runs one property-collector query that starts at the host and follows
      /// `configManager.dateTimeSystem`, returning all properties of the `HostDateTimeSystem` it
      /// reaches. Both out values come from the first result object: its first property is cast to
      /// `HostDateTimeInfo` for the NTP config, and its reference is later passed to
      /// `UpdateNtpConfig`.
      /// </summary>
      private void GetVmHostNtpConfig(string vmHostId, out HostNtpConfig hostNtpConfig, out ManagedObjectReference dateTimeSystemMoRef)
      {
         var ts = new TraversalSpec();
         ts.Type = VMHostImpl.ClassInfo.TypeName;
         ts.Path = "configManager.dateTimeSystem";
         ts.Skip = false;

         var os = new ObjectSpec();
         os.Obj = vmHostId.ConvertToMoRef();
         // Skipping the host object keeps it out of the results, so the only object returned is
         // the date-time system reached by the traversal, which is why `contents[0]` is read
         // below.
         os.Skip = true;
         os.SelectSet = new SelectionSpec[] { ts };

         var ps = new PropertySpec();
         ps.All = true;
         ps.Type = "HostDateTimeSystem";

         PropertyFilterSpec pfs = new PropertyFilterSpec();
         pfs.ObjectSet = new ObjectSpec[] { os };
         pfs.PropSet = new PropertySpec[] { ps };

         ObjectContent[] contents;
         try
         {
            contents = _client.QueryService.RetrieveProperties(new PropertyFilterSpec[] { pfs });
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_SystemManagementService_GetVmHostNtpServer_ViError", ex);
         }

         // A result without properties yields a null NTP config, which every caller treats the
         // same as an empty server list.
         var hostDateTimeInfo = contents[0].PropSet != null ? (HostDateTimeInfo)contents[0].PropSet[0].Val : null;

         if (hostDateTimeInfo != null)
         {
            hostNtpConfig = hostDateTimeInfo.NtpConfig;
         }
         else
         {
            hostNtpConfig = null;
         }

         dateTimeSystemMoRef = contents[0].Obj;
      }

      /// <summary>
      /// Wraps the NTP config in a `HostDateTimeConfig` with no other fields set and sends it
      /// through a proxy for the given date-time system. Server faults are converted and thrown.
      /// </summary>
      private void UpdateNtpConfig(ManagedObjectReference dateTimeSystemMoRef, HostNtpConfig hostNtpConfig)
      {
         var newNtpConfig = new HostDateTimeConfig();
         newNtpConfig.NtpConfig = hostNtpConfig;

         var viNetClient = _client.ConnectivityService.ViNetClient;
         try
         {
            var dateTimeSystem = new HostDateTimeSystem(viNetClient, dateTimeSystemMoRef);
            dateTimeSystem.UpdateDateTimeConfig(newNtpConfig);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_SystemManagementServiceImpl_UpdateNtpConfig_ViError", ex);
         }
      }

      #endregion

      #region Advanced configuration options related operations

      /// <summary>
      /// Requires the host to be connected, then takes one of two routes. A single literal name is
      /// asked for directly with `QueryOptions`. Anything else loads the option manager's whole
      /// `setting` list and filters it on the client. When nothing is found, the result is null
      /// rather than an empty table.
      /// </summary>
      public Hashtable GetVmHostAdvancedConfiguration(string vmHostId, params string[] name)
      {
         var moRef = vmHostId.ConvertToMoRef();

         TryValidateVmHostState(vmHostId);

         var optionsManager = GetOptionsManagerByHost(moRef);

         // For example, ["A.B"] counts as a single option, while ["A.*"] or ["A.B", "C.D"] take
         // the full-list route. An escaped wildcard such as "A`*" still counts as a single literal
         // name.
         bool singleOptionRequested =
            name != null && name.Length == 1 && !WildcardPattern.ContainsWildcardCharacters(name[0]);

         OptionValue[] options = null;
         if (singleOptionRequested)
         {
            try
            {
               // `Unescape` removes the escape characters before the server sees the name, so
               // "A`*" is queried as the key "A*".
               options = optionsManager.QueryOptions(WildcardPattern.Unescape(name[0]));
            }
            catch (Exception ex)
            {
               var convertedException = _client.ErrorService.ConvertRawServerException(
                  "Client20_SystemManagementServiceImpl_GetVmHostAdvancedConfiguration_ViError", ex);
               // `InvalidName` means the server does not know this key, so it is rethrown as
               // `InvalidName` with the option-not-found message naming what the caller asked for.
               // All other faults are rethrown as converted.
               if (convertedException is InvalidName)
               {
                  throw new InvalidName(
                     "Client20_SystemManagementServiceImpl_ConvertToHashtable_OptionNotFound",
                     VimException.ErrorCategory.InvalidArgument,
                     String.Format(Strings.Client20_SystemManagementServiceImpl_ConvertToHashtable_OptionNotFound,
                                   name[0]),
                     VimException.VimExceptionSeverity.Recoverable,
                     null,
                     convertedException, null,
                     _client.ConnectionId,
                     null, null, name[0], null);
               }
               throw convertedException;
            }
         }
         else
         {
            // Get the 'setting' collection from the option manager
            try
            {
               optionsManager.UpdateViewData(new[] { "setting" });
            }
            catch (Exception ex)
            {
               throw _client.ErrorService.ConvertRawServerException(
                  "Client20_SystemManagementServiceImpl_GetVmHostAdvancedConfiguration_ViError", ex);
            }
            options = optionsManager.Setting;
         }

         Hashtable optionsHashTable = null;
         if (options != null && options.Length > 0)
         {
            optionsHashTable = new Hashtable();
            if (singleOptionRequested)
            {
               // For a single-name query, only the first returned option is placed in the table.
               optionsHashTable.Add(options[0].Key, options[0].Value);
            }
            else
            {
               optionsHashTable = ConvertToHashtable(options);
            }
         }

         // The filter also runs after a single-name query. When the table is null,
         // `ApplyNameFilter` reports each literal name as not found and returns null.
         if (name != null)
         {
            optionsHashTable = ApplyNameFilter(optionsHashTable, name);
         }

         return optionsHashTable;
      }

      /// <summary>
      /// Sends one `OptionValue` holding the given key and value as they are; unlike the getter,
      /// this does not check the host's connection state first.
      /// </summary>
      public void SetVmHostAdvancedConfiguration(string vmHostId, string name, object value)
      {
         var moRef = vmHostId.ConvertToMoRef();

         var optionsManager = GetOptionsManagerByHost(moRef);

         var newOption = new OptionValue();
         newOption.Key = name;
         newOption.Value = value;

         var newOptions = new[] { newOption };
         try
         {
            optionsManager.UpdateOptions(newOptions);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_SystemManagementServiceImpl_GetVmHostAdvancedConfiguration_ViError", ex);
         }
      }

      /// <summary>
      /// Builds the union of the entries that match any of the filters, ignoring case and adding
      /// each key once. For example, with {A.x, A.y, B.z} and filters ["a.*", "C"], the result is
      /// {A.x, A.y} and "C" is reported. A null filter list returns the input table itself, and a
      /// null or empty input returns null.
      /// </summary>
      private Hashtable ApplyNameFilter(Hashtable advanceConfigurationList, IEnumerable<string> nameListFilter)
      {
         Hashtable result = null;

         if (nameListFilter != null)
         {
            foreach (string nameFilter in nameListFilter)
            {
               WildcardPattern pattern = new WildcardPattern(nameFilter, WildcardOptions.IgnoreCase);
               bool filterFound = false;

               if (advanceConfigurationList != null && advanceConfigurationList.Count > 0)
               {
                  if (result == null)
                  {
                     result = new Hashtable();
                  }

                  foreach (DictionaryEntry entry in advanceConfigurationList)
                  {
                     if (pattern.IsMatch((String)entry.Key) && !result.Contains(entry.Key))
                     {
                        result.Add(entry.Key, entry.Value);
                        filterFound = true;
                     }
                  }
               }

               // Literal names that added no entry are reported through `ProcessError` as
               // recoverable `InvalidName` errors, and filtering continues if that call returns.
               // Wildcard filters that match nothing are not reported.
               if (!filterFound && !WildcardPattern.ContainsWildcardCharacters(nameFilter))
               {
                  // Process not found name filter
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(new InvalidName(
                     "Client20_SystemManagementServiceImpl_ConvertToHashtable_OptionNotFound",
                     VimException.ErrorCategory.InvalidArgument,
                     String.Format(Strings.Client20_SystemManagementServiceImpl_ConvertToHashtable_OptionNotFound,
                                   nameFilter),
                     VimException.VimExceptionSeverity.Recoverable,
                     null, null, null, _client.ConnectionId, null, null, nameFilter, null));
               }
            }
         }
         else
         {
            result = advanceConfigurationList;
         }

         return result;
      }

      /// <summary>
      /// For a duplicate key, the first option wins. The `Hashtable`'s default comparison is
      /// case-sensitive, so "A" and "a" are kept as separate entries.
      /// </summary>
      private static Hashtable ConvertToHashtable(IEnumerable<OptionValue> optionValueCollection)
      {
         Hashtable advancedOptions = new Hashtable();

         foreach (OptionValue option in optionValueCollection)
         {
            if (!advancedOptions.ContainsKey(option.Key))
            {
               advancedOptions.Add(option.Key, option.Value);
            }
         }

         return advancedOptions;
      }

      /// <summary>
      /// Loads only the host's `configManager.advancedOption` reference and wraps it in an
      /// `OptionManager` proxy; no option data is fetched here.
      /// </summary>
      private OptionManager GetOptionsManagerByHost(ManagedObjectReference hostMoRef)
      {
         var viNetClient = _client.ConnectivityService.ViNetClient;

         var hostSystem = new HostSystem(viNetClient, hostMoRef);

         try
         {
            hostSystem.UpdateViewData(new[] { "configManager.advancedOption" });
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_SystemManagementServiceImpl_UpdateNtpConfig_ViError", ex);
         }

         return new OptionManager(viNetClient, hostSystem.ConfigManager.AdvancedOption);
      }

      /// <summary>
      /// Reads only `runtime.connectionState`, maps it to `VMHostState` by name, and treats a null
      /// result as `NotResponding`. Any state other than `Connected`, such as `NotResponding`,
      /// throws an invalid-argument error that includes the state.
      /// </summary>
      public void TryValidateVmHostState(string hostId)
      {
         var moRef = hostId.ConvertToMoRef();

         ObjectContent[] moHostIdContents = _client.MoService.GetMoPropertyList(moRef, VMHostImpl.ClassInfo.TypeName, new[] { "runtime.connectionState" });

         VMHostState currentState = (moHostIdContents != null) ? moHostIdContents[0].PropSet[0].Val.ConvertEnumNameBased<VMHostState>() : VMHostState.NotResponding;

         if (currentState != VMHostState.Connected)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_SystemManagementServiceImpl_GetVmHostAdvancedConfiguration_InvalidHostState",
               VimException.ErrorCategory.InvalidArgument, null,
               null, typeof(VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId, currentState);
         }
      }
      #endregion

      #region VMHostPatch related operations

      /// <summary>
      /// Retrieves all patches installed on the given ESX host.
      /// </summary>
      /// <param name="host">Host for which to retrieve patches</param>
      /// <returns>List of patches, the list will be emty if no patches are installed.</returns>
      public List<VMHostPatchInterop> GetVmHostPatch(VMHostInterop host)
      {
         if (host == null)
         {
            throw new ArgumentNullException("host");
         }

         List<VMHostPatchInterop> result;
         try
         {
            // The patch query returns either a `Status` array or an XML result. Any failure in
            // either parsing route is caught below as well, so XML or date errors also come out as
            // converted server exceptions.
            var queryPatchResult = GetHostPatchManagerByHostId(host.Id).QueryHostPatch(null);

            if (queryPatchResult.Status != null)
            {
               // Old implementation of QueryPatchHost
               result = GetHostPatchList(host.Id, queryPatchResult.Status);
            }
            else
            {
               result = GetPatchListFromQueryPatchManagerResult(host.Id, queryPatchResult.XmlResult);
            }
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_SystemManagementServiceImpl_GetVmHostPatch_Error", ex);
         }

         return result;
      }

      /// <summary>
      /// Reads every "bulletin" element anywhere in the document, taking its "id", "installDate"
      /// and "summary" child elements. A bulletin that lacks one of them raises a null reference
      /// error, which the caller converts.
      /// </summary>
      private List<VMHostPatchInterop> GetPatchListFromQueryPatchManagerResult(string hostId, string queryPatchXmlResult)
      {
         var resultXmlDocument = CommonUtil.LoadXmlDocumentFromString(queryPatchXmlResult);

         var patches = new List<VMHostPatchInterop>();

         foreach (XmlNode xmlBulletin in resultXmlDocument.GetElementsByTagName("bulletin"))
         {
            var id = xmlBulletin["id"].InnerText;
            var installDateString = xmlBulletin["installDate"].InnerText;
            // `DateTime.Parse` uses the current culture. A timestamp with a zone is already
            // returned in local time, while one without a zone is treated as UTC by `ToLocalTime`
            // below.
            var installDate = DateTime.Parse(installDateString);
            var summary = xmlBulletin["summary"].InnerText;

            patches.Add(new VMHostPatchImpl(id, hostId, installDate.ToLocalTime(), summary, _client));
         }

         return patches;
      }
      #endregion

      #region Firewall related operations

      /// <summary>
      /// Sets the ESX Host default firewall policy.
      /// </summary>
      /// <param name="hostID">Host identifier</param>
      /// <param name="incomingEnabled">Determines the state of the default incoming setting</param>
      /// <param name="outgoingEnabled">Determines the state of the default outgoing setting</param>
      public VMHostFirewallDefaultPolicyInterop SetVMHostFirewallDefaultPolicy(string hostID, bool? incomingEnabled,
                                                                               bool? outgoingEnabled)
      {
         if (hostID == null)
         {
            throw new ArgumentNullException("hostID");
         }

         // Build policy.
         var defaultPolicy = new HostFirewallDefaultPolicy();
         // A null flag leaves the matching blocked field unset on the policy sent to the host.
         // "Enabled" is the inverse of "blocked", so `incomingEnabled` true sends
         // `IncomingBlocked` false.
         if (incomingEnabled.HasValue)
         {
            defaultPolicy.IncomingBlocked = !incomingEnabled.Value;
         }
         if (outgoingEnabled.HasValue)
         {
            defaultPolicy.OutgoingBlocked = !outgoingEnabled.Value;
         }
         // Retrieve firewall service.
         var firewallSystem = GetHostFirewallSystem(hostID);
         HostFirewallInfo hostFirewallInfo;
         try
         {
            // Update default policy.
            firewallSystem.UpdateDefaultPolicy(defaultPolicy);
            // Update view data
            firewallSystem.UpdateViewData("firewallInfo");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_SystemManagementServiceImpl_SetVMHostFirewallDefaultPolicy_UpdateDefaultPolicyError", ex);
         }
         // The returned policy is built from the firewall info read after the update, not from the
         // arguments. A blocked value the host leaves unset is reported as not enabled.
         hostFirewallInfo = firewallSystem.FirewallInfo;
         return new VMHostFirewallDefaultPolicyImpl(_client, hostID,
                                                    hostFirewallInfo.DefaultPolicy.IncomingBlocked.HasValue
                                                       ? !hostFirewallInfo.DefaultPolicy.IncomingBlocked.Value
                                                       : false,
                                                    hostFirewallInfo.DefaultPolicy.OutgoingBlocked.HasValue
                                                       ? !hostFirewallInfo.DefaultPolicy.OutgoingBlocked.Value
                                                       : false,
                                                    hostFirewallInfo.DefaultPolicy);
      }

      /// <summary>
      /// Gets the ESX host firewall default policy.
      /// </summary>
      /// <param name="hostId">The host identifier to get the firewall policy for</param>
      public VMHostFirewallDefaultPolicyInterop GetVMHostFirewallDefaultPolicy(string hostId)
      {
         if (hostId == null)
         {
            throw new ArgumentNullException("hostId");
         }
         // This uses the same mapping as the setter: enabled is the inverse of blocked, and an
         // unset blocked value becomes false.
         var hostFirewallInfo = GetFirewallInfo(hostId);
         return new VMHostFirewallDefaultPolicyImpl(_client, hostId,
                                                    hostFirewallInfo.DefaultPolicy.IncomingBlocked.HasValue
                                                       ? !hostFirewallInfo.DefaultPolicy.IncomingBlocked.Value
                                                       : false,
                                                    hostFirewallInfo.DefaultPolicy.OutgoingBlocked.HasValue
                                                       ? !hostFirewallInfo.DefaultPolicy.OutgoingBlocked.Value
                                                       : false,
                                                    hostFirewallInfo.DefaultPolicy);
      }

      /// <summary>
      /// Gets the ESX Host firewall exceptions.
      /// </summary>
      /// <param name="host">Host instance</param>
      /// <param name="name">Rule set names to select</param>
      /// <param name="port">Ports to filter by</param>
      /// <param name="enabled">Rules state: on or off</param>
      public List<VMHostFirewallException> GetVMHostFirewallExceptions(VMHostInterop host, string[] name, int[] port, bool? enabled)
      {
         if (host == null)
         {
            throw new ArgumentNullException("host");
         }

         // The firewall info is read once here, and the name, port and enabled filters are all
         // applied to that single snapshot.
         var hostFirewallInfo = GetFirewallInfo(host.Id);
         return GetFirewallExceptions(host, hostFirewallInfo, name, port, enabled);
      }
      #endregion
   }
}
