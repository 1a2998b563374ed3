/*
 * Creates, reads, updates and lists advanced settings, which are key/value options stored on
 * clusters, datastore clusters, virtual machines, hosts and the server itself. NewAdvancedSetting
 * checks the entity and type, looks for an existing option through GetAdvancedOptionData, picks
 * add or edit, writes through UpdateAdvancedOption and returns a new AdvancedSettingImpl. Lookup,
 * update and refresh each branch on the runtime type of the entity and send the work to per-entity
 * helpers. VM and datastore cluster helpers fetch a single server property and match keys with a
 * case-insensitive WildcardPattern. Server failures are rethrown through ErrorService, and missing
 * configuration raises client-side exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using VimInventory = EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class SystemManagementServiceImpl : SystemManagementService
    {
        #region Advanced Settings

        /// <summary>
        /// Returns a setting object built from the values just written, not one re-read from the
        /// server. An existing option is overwritten only when force is true; otherwise that case
        /// throws OptionExists.
        /// </summary>
        public AdvancedSettingInterop NewAdvancedSetting(string name, object value, VIObjectInterop entity,
            AdvancedSettingType? type, bool force)
        {
            // Validate that the type is set correctly
            if (entity is VimInventory.Cluster)
            {
                // A cluster setting must be ClusterHA or ClusterDRS, because that type picks
                // between the HA and DRS option sets. For example, a null type or
                // AdvancedSettingType.VM throws InvalidSettingType here.
                if (!type.HasValue ||
                    (type.Value != AdvancedSettingType.ClusterDRS &&
                     type.Value != AdvancedSettingType.ClusterHA))
                {
                    throw ExceptionHelper.CreateClientSideException("Client20_SystemManagementServiceImpl_NewAdvancedSetting_InvalidSettingType",
                    ErrorCategory.InvalidArgument, entity, null,
                    typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId, type, entity.GetType().Name);                
                }
            }
            else if (entity is VMHostInterop)
            {
                // Hosts are rejected outright, so the VMHost branches of the shared dispatchers
                // are never reached from this method.
                throw ExceptionHelper.CreateClientSideException("Client20_SystemManagementServiceImpl_NewAdvancedSetting_NotSupportedOnVMHost",
                    ErrorCategory.InvalidArgument, entity, null,
                    typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
            }

            // Escaping the name makes wildcard characters such as '*' match literally, so at most
            // one option is found. The VM and datastore cluster matchers still ignore case.
            OptionValue setting = GetAdvancedOptionData(entity, WildcardPattern.Escape(name), type);
            // No current option means the server call adds a new entry; an existing one (reached
            // only with force) is edited in place.
            ArrayUpdateOperation operation = setting == null ? ArrayUpdateOperation.add : ArrayUpdateOperation.edit;

            if (setting == null)
            {
                // There is no option with the specified name.
                setting = new OptionValue();
                // The key keeps the unescaped name, since escaping was needed only for the lookup
                // pattern.
                setting.Key = name;
            }
            else if (!force)
            {
                // There is an option with the specified name and we should not force update it.
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_SystemManagementServiceImpl_NewDatastoreClusterAdvancedSetting_OptionExists",
                    ErrorCategory.InvalidArgument, entity, null,
                    typeof (ViError), ResourceHelper.ResourceService, _client.ConnectionId,
                    name, entity.Name);
            }

            // For VM and datastore cluster targets the update helpers turn this value into a
            // string on this same object. The returned setting therefore holds the string form,
            // for example "42" for the integer 42.
            setting.Value = value;

            UpdateAdvancedOption(entity, setting, operation, type);
            // Called only after the cluster type check above, so reading type.Value for a cluster
            // cannot meet a null.
            AdvancedSettingType supposedSettingType = GetSupposedSettingType(entity, type);
            
            // A newly created VIServer setting gets an empty creation version; all other settings get none.
            string creationVersion = null;
            if (supposedSettingType == AdvancedSettingType.VIServer)
            {
                creationVersion = string.Empty;
            }

            // Create temporary setting interop object.
            return new AdvancedSettingImpl(setting.Key, creationVersion, setting.Value,
                entity.Id, entity.Uid, supposedSettingType, _client);
        }

        /// <summary>
        /// Maps the entity to the setting type reported back. Clusters take the caller's type, and
        /// entities matching no branch fall back to VIServer. For a cluster the caller must supply
        /// a type, since type.Value on an empty nullable throws InvalidOperationException.
        /// </summary>
        private AdvancedSettingType GetSupposedSettingType(VIObjectInterop entity, AdvancedSettingType? type)
        {
            AdvancedSettingType supposedType = AdvancedSettingType.VIServer;

            if (entity is ClusterInterop)
            {
                supposedType = type.Value;
            }
            else if (entity is VirtualMachineInterop)
            {
                supposedType = AdvancedSettingType.VM;
            }
            else if (entity is DatastoreClusterInterop)
            {
                supposedType = AdvancedSettingType.DatastoreClusterSDRS;
            }
            else if (entity is VIServerInterop)
            {
                supposedType = AdvancedSettingType.VIServer;
            }
            return supposedType;
        }

        /// <summary>
        /// Returns the VIM option data, depending on the AdvancedSettingInterop type.
        /// </summary>
        private OptionValue GetAdvancedOptionData(AdvancedSettingInterop setting)
        {
            // Escapes the setting's own name so that the lookup behaves as a literal match on that
            // key.
            return GetAdvancedOptionData((VIObjectInterop) setting.Entity, WildcardPattern.Escape(setting.Name),
                setting.Type);
        }

        /// <summary>
        /// Returns the VIM option data, depending on the VIObject type and the Advanced Setting type.
        /// </summary>
        private OptionValue GetAdvancedOptionData(VIObjectInterop entity, string settingName,
            AdvancedSettingType? settingType)
        {
            // Stays null when the option is not found or the entity matches none of the branches
            // below.
            OptionValue settingData = null;

            // The datastore cluster test comes before the cluster test, so an entity that
            // satisfies both takes the datastore cluster path.
            if (entity is DatastoreCluster)
            {
                settingData = 
                    GetDatastoreClusterAdvancedOptionData((DatastoreClusterInterop) entity, settingName);
            }
            else if (entity is ClusterInterop)
            {
                // Casting a null settingType to the enum throws InvalidOperationException, so
                // cluster lookups need a type.
                settingData = 
                    GetClusterAdvancedOptionData((ClusterInterop) entity, settingName, (AdvancedSettingType) settingType);
            }
            else if (entity is VirtualMachineInterop)
            {
                settingData = 
                    GetVMAdvancedOptionData((VirtualMachineInterop) entity, settingName);
            }
            else if (entity is VMHostInterop)
            {
                // The name goes to the host configuration query as a one-element filter.
                settingData = 
                    GetVMHostAdvancedOptionData((VMHostInterop) entity, settingName);
            }
            else if (entity is VIServerInterop)
            {
                settingData =
                    GetVIServerAdvancedOptionData(settingName);
            }
            return settingData;
        }

        /// <summary>
        /// Calls the corresponding VIM API for updating the specified Advanced Setting
        /// </summary>
        private void UpdateAdvancedOption(VIObject entity, OptionValue optionToUpdate, ArrayUpdateOperation operation,
            AdvancedSettingType? settingType)
        {
            // The operation argument is used only on this datastore cluster path. The VM and
            // cluster helpers send the option as is, and the host path sends just its key and
            // value.
            if (entity is DatastoreCluster)
            {
                UpdateDatastoreClusterAdvancedOption(entity.Id, optionToUpdate, operation);
                return;
            }
            if (entity is ClusterInterop)
            {
                UpdateClusterAdvancedOption(entity.Id, optionToUpdate, (AdvancedSettingType) settingType);
                return;
            }
            if (entity is VirtualMachineInterop)
            {
                UpdateVMAdvancedOption(entity.Id, optionToUpdate);
                return;
            }
            if (entity is VMHostInterop)
            {
                // Hosts get the key and value through the host configuration call rather than
                // through an OptionValue update.
                SetVmHostAdvancedConfiguration(entity.Id, optionToUpdate.Key, optionToUpdate.Value);
                return;
            }
            if (entity is VIServerInterop)
            {
                // An entity matching no branch falls through without any server call.
                UpdateVIServerAdvancedOptionData(optionToUpdate);
            }
        }

        /// <summary>
        /// Reads the current option, applies the new value and writes it back with the given
        /// operation. It throws NotFound when the option does not exist, so this path never creates
        /// a setting.
        /// </summary>
        private void UpdateAdvancedSetting(AdvancedSettingInterop setting, object value, ArrayUpdateOperation operation)
        {
            OptionValue option = GetAdvancedOptionData(setting);

            if (option != null)
            {
                if (setting.Entity is VMHostInterop)
                {
                    // For hosts, the new value is converted to the runtime type of the current
                    // value. For example, a current Int64 value and a new value of "10" give 10L,
                    // while "abc" fails the conversion and throws InvalidCast.
                    Type valueType = option.Value.GetType();
                    try
                    {
                        option.Value = Convert.ChangeType(value, valueType);
                    }
                    catch
                    {
                        throw
                            ExceptionHelper.CreateClientSideException(
                                "Client20_SystemManagementServiceImpl_UpdateVMHostAdvancedSetting_InvalidCast",
                                ErrorCategory.InvalidOperation, null, null, typeof (VimException),
                                ResourceHelper.ResourceService, null, option.Key, option.Value.GetType().Name, valueType.Name);
                    }
                }
                else
                {
                    // Other entity types take the value as supplied, and their update helpers may
                    // turn it into a string.
                    option.Value = value;
                }

                UpdateAdvancedOption(setting.Entity, option, operation, setting.Type);
            }
            else
            {
                throw ExceptionHelper.CreateClientSideException("Client20_SystemManagementServiceImpl_UpdateClusterAdvancedSetting_NotFound",
                    ErrorCategory.InvalidArgument, setting, null,
                    typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId,
                    setting.Name, setting.Entity.Name);
            }
        }

        /// <summary>
        /// Converts an Option array to a List of AdvancedSettingImpl.
        /// </summary>
        private List<AdvancedSettingInterop> ConvertOptionsToAdvancedSettings(VIObject cluster,
            OptionValue[] optionList, AdvancedSettingType type)
        {
            // Each option becomes a setting bound to the given entity's Id and Uid, with a null
            // creation version. The VM listing passes VMs here too, not only clusters.
            List<AdvancedSettingInterop> convertedOptionList = new List<AdvancedSettingInterop>();

            foreach (OptionValue option in optionList)
            {
                AdvancedSettingImpl tempAdvancedSetting =
                    new AdvancedSettingImpl(option.Key, null, option.Value, cluster.Id, cluster.Uid, type, _client);

                convertedOptionList.Add(tempAdvancedSetting);
            }

            return convertedOptionList;
        }

        /// <summary>
        /// Creates new advanced setting interop object with values from the server and the provided type.
        /// </summary>
        private AdvancedSettingInterop RefreshAdvancedSetting(AdvancedSettingInterop setting)
        {
            // Returns null when the option no longer exists on the server. Otherwise it returns a
            // new object with the server's key and value, keeping the caller's description and
            // type.
            AdvancedSettingInterop refreshedSetting = null;
            OptionValue settingOption = null;
            // The escaped name makes the per-entity matchers treat the name as a literal key.
            string name = WildcardPattern.Escape(setting.Name);

            // Repeats the dispatch in GetAdvancedOptionData, but tests hosts before virtual
            // machines.
            if (setting.Entity is DatastoreClusterInterop)
            {
                settingOption = GetDatastoreClusterAdvancedOptionData((DatastoreClusterInterop) setting.Entity, name);
            }
            else if (setting.Entity is ClusterInterop)
            {
                // A null setting.Type throws on this cast, so cluster settings must carry a type.
                settingOption = GetClusterAdvancedOptionData((ClusterInterop) setting.Entity, name, (AdvancedSettingType) setting.Type);
            }
            else if (setting.Entity is VMHostInterop)
            {
                settingOption = GetVMHostAdvancedOptionData((VMHostInterop) setting.Entity, name);
            }
            else if (setting.Entity is VirtualMachineInterop)
            {
                settingOption = GetVMAdvancedOptionData((VirtualMachineInterop) setting.Entity, name);
            }
            else if (setting.Entity is VIServerInterop)
            {
                settingOption = GetVIServerAdvancedOptionData(name);
            }
            if (settingOption != null)
            {
                refreshedSetting = new AdvancedSettingImpl(settingOption.Key, setting.Description,
                settingOption.Value, setting.Entity.Id, setting.Entity.Uid, setting.Type, _client);
            }
            return refreshedSetting;
        }

        #region VM

        /// <summary>
        /// Returns an empty list when the VM has no extra config; GetVMConfig throws if the
        /// configuration itself is missing.
        /// </summary>
        private List<AdvancedSettingInterop> GetVMAdvancedSetting(VIObjectInterop entity)
        {
            List<AdvancedSettingInterop> vmsettings = new List<AdvancedSettingInterop>();

            VirtualMachineConfigInfo vmConfig = GetVMConfig((VirtualMachineInterop)entity);

            if (vmConfig.ExtraConfig != null)
            {
                vmsettings.AddRange(ConvertOptionsToAdvancedSettings(entity, vmConfig.ExtraConfig,
                AdvancedSettingType.VM));
            }

            return vmsettings;
        }

        /// <summary>
        /// Fetches the VM configuration from the server on each call, then matches the name against
        /// its extra config.
        /// </summary>
        private OptionValue GetVMAdvancedOptionData(VirtualMachineInterop entity, string settingName)
        {
            VirtualMachineConfigInfo vmConfig = GetVMConfig(entity);                

            return GetVMAdvancedOptionData(vmConfig, settingName);
        }

        /// <summary>
        /// Returns a VIM Option which name exactly matches the specified name, or null, if no matching option is found.
        /// </summary>
        private OptionValue GetVMAdvancedOptionData(VirtualMachineConfigInfo vmConfig, string optionName)
        {
            // The first key that matches wins. Case is ignored, so "tools.syncTime" matches a
            // request for "Tools.SyncTime".
            OptionValue vmOption = null;

            if (vmConfig.ExtraConfig != null)
            {
                List<OptionValue> vmSettingsList =
                    new List<OptionValue>(vmConfig.ExtraConfig);

                // The pattern is built once and reused for every key in the loop.
                WildcardPattern wildcardPattern = new WildcardPattern(optionName, WildcardOptions.Compiled | WildcardOptions.IgnoreCase);

                foreach (OptionValue option in vmSettingsList)
                {
                    if (wildcardPattern.IsMatch(option.Key))
                    {
                        vmOption = option;
                        break;
                    }
                }
            }

            return vmOption;
        }

        private VirtualMachineConfigInfo GetVMConfig(VirtualMachineInterop entity)
        {
            // The view object is bound to the VM's managed object reference, and only
            // config.extraConfig is fetched below.
            VirtualMachine virtualMachine = new VirtualMachine(_client.ConnectivityService.ViNetClient,
                InteropHelper.ConvertToMoRef(entity.Id));

            try
            {
                virtualMachine.UpdateViewData("config.extraConfig");
            }
            catch (System.Exception e)
            {
                // Any failure during the fetch is rethrown as a server exception under this
                // resource key.
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_SystemManagementServiceImpl_GetVMAdvancedSetting_VIError", e);
            }

            VirtualMachineConfigInfo configInfo = null;

            // A null Config means the server returned no configuration, and that is reported as a
            // client-side error naming the VM.
            if (virtualMachine.Config != null)
            {
                configInfo = virtualMachine.Config;
            }
            else
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_SystemManagementServiceImpl_GetVMConfig_VMConfigurationNotFound",
                    ErrorCategory.InvalidArgument, entity, null,
                    typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId, entity.Name);
            }

            return configInfo;
        }

        /// <summary>
        /// Reconfigures the VM with a spec that carries only this one extra config entry.
        /// </summary>
        private void UpdateVMAdvancedOption(string vmId, OptionValue option)
        {
            ManagedObjectReference vmMoref = InteropHelper.ConvertToMoRef(vmId);
            
            // Extra config values are sent as strings, and null stays null. This writes to the
            // caller's OptionValue, so the caller then sees the string too.
            option.Value = option.Value == null ? null : option.Value.ToString();

            VirtualMachineConfigSpec vmConfigSpec = new VirtualMachineConfigSpec();
            // Leaving every other spec field unset keeps the reconfigure limited to this single
            // entry.
            vmConfigSpec.ExtraConfig = new OptionValue[] {option};

            VirtualMachine vm = new VirtualMachine(_client.ConnectivityService.ViNetClient, vmMoref);

            try
            {
                vm.ReconfigVM(vmConfigSpec);
            }
            catch (System.Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_SystemManagementServiceImpl_UpdateVMAdvancedOption_VIError", e);
            }
        }

        #endregion

        #region VMHost

        /// <summary>
        /// The name array is passed to the host configuration query as a filter, and each returned
        /// name/value pair becomes a VMHost setting. The order follows Hashtable enumeration.
        /// </summary>
        private List<AdvancedSettingInterop> GetVmHostAdvancedSetting(VIObjectInterop entity, string[] name)
        {
            List<AdvancedSettingInterop> vmHostSetting = new List<AdvancedSettingInterop>();

            Hashtable advancedSettingHashtable = GetVmHostAdvancedConfiguration(entity.Id, name);
            foreach (DictionaryEntry entry in advancedSettingHashtable)
            {
                vmHostSetting.Add(new AdvancedSettingImpl(entry.Key.ToString(), null,
                    entry.Value, entity.Id, entity.Uid, AdvancedSettingType.VMHost, _client));
            }

            return vmHostSetting;
        }

        private OptionValue GetVMHostAdvancedOptionData(VMHostInterop entity, string settingName)
        {
            OptionValue settingData = null;

            // Queries a single name. An empty result leaves settingData null, which callers treat
            // as not found.
            Hashtable advancedSettingHashtable = GetVmHostAdvancedConfiguration(entity.Id, new[] { settingName });

            if (advancedSettingHashtable.Count > 0)
            {            
                // Each entry replaces the previous result, so if the query returns several entries
                // the last one enumerated is kept.
                foreach (DictionaryEntry entry in advancedSettingHashtable)
                {
                    settingData = new OptionValue();
                    settingData.Key = entry.Key.ToString();
                    settingData.Value = entry.Value;
                }
            }

            return settingData;
        }

        #endregion

        #region DatastoreCluster

        /// <summary>
        /// Lists the Storage DRS pod options as DatastoreClusterSDRS settings, or an empty list
        /// when the pod has no options.
        /// </summary>
        private List<AdvancedSettingInterop> GetDatastoreClusterAdvancedSetting(DatastoreClusterInterop entity)
        {
            List<AdvancedSettingInterop> datastoreClusterSettings = new List<AdvancedSettingInterop>();

            // Throws if the pod has no Storage DRS entry at all.
            PodStorageDrsEntry sdrsConfig = GetDatastoreClusterSDRSConfig(entity);

            if (sdrsConfig.StorageDrsConfig.PodConfig.Option != null)
            {
                foreach (OptionValue option in sdrsConfig.StorageDrsConfig.PodConfig.Option)
                {
                    AdvancedSettingImpl tempAdvancedSetting =
                        new AdvancedSettingImpl(option.Key, null, option.Value, entity.Id, entity.Uid, AdvancedSettingType.DatastoreClusterSDRS, _client);

                    datastoreClusterSettings.Add(tempAdvancedSetting);
                }
            }

            return datastoreClusterSettings;
        }

        private PodStorageDrsEntry GetDatastoreClusterSDRSConfig(DatastoreClusterInterop entity)
        {
            // Binds a storage pod view to the datastore cluster's reference and fetches only
            // podStorageDrsEntry.
            StoragePod storagePod = new StoragePod(_client.ConnectivityService.ViNetClient,
                InteropHelper.ConvertToMoRef(entity.Id));

            try
            {
                storagePod.UpdateViewData("podStorageDrsEntry");
            }
            catch (System.Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_SystemManagementServiceImpl_GetDatastoreClusterAdvancedSetting_VIError", e);
            }

            PodStorageDrsEntry sdrsConfiguration = null;

            // A missing entry is reported as a client-side error naming the datastore cluster
            // rather than being returned as null.
            if (storagePod.PodStorageDrsEntry != null)
            {
                sdrsConfiguration = storagePod.PodStorageDrsEntry;
            }
            else
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_SystemManagementServiceImpl_GetDatastoreClusterSDRSConfig_SDRSConfigurationNotFound",
                    ErrorCategory.InvalidArgument, entity, null,
                    typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId, entity.Name);
            }

            return sdrsConfiguration;
        }

        /// <summary>
        /// Returns a VIM Option which name exactly matches the specified name,
        /// or null, if no matching option is found.
        /// </summary>
        private OptionValue GetDatastoreClusterAdvancedOptionData(DatastoreClusterInterop entity, string settingName)
        {
            // Fetches the Storage DRS entry from the server on each call before matching.
            PodStorageDrsEntry sdrsConfig = GetDatastoreClusterSDRSConfig(entity);

            return GetDatastoreClusterAdvancedOptionData(sdrsConfig, settingName);
        }

        /// <summary>
        /// Returns a VIM Option which name exactly matches the specified name, or null, if no matching option is found.
        /// </summary>
        private OptionValue GetDatastoreClusterAdvancedOptionData(PodStorageDrsEntry sdrsConfig, string optionName)
        {
            OptionValue settingData = null;

            // Matching works as for VM extra config: case is ignored and the first match is
            // returned.
            if (sdrsConfig.StorageDrsConfig.PodConfig.Option != null)
            {
                List<OptionValue> datastoreClusterSettingsList =
                    new List<OptionValue>(sdrsConfig.StorageDrsConfig.PodConfig.Option);

                WildcardPattern wildcardPattern = new WildcardPattern(optionName, WildcardOptions.Compiled | WildcardOptions.IgnoreCase);

                foreach (OptionValue option in datastoreClusterSettingsList)
                {
                    if (wildcardPattern.IsMatch(option.Key))
                    {
                        settingData = option;
                        break;
                    }
                }
            }
            return settingData;
        }

        /// <summary>
        /// Sends one Storage DRS option change for the pod. Add and edit carry the whole option,
        /// while remove carries only its key.
        /// </summary>
        private void UpdateDatastoreClusterAdvancedOption(string datastoreClusterId, OptionValue option,
            ArrayUpdateOperation operation)
        {
            ManagedObjectReference datastoreClusterMoref = InteropHelper.ConvertToMoRef(datastoreClusterId);
            
            // The VI API does not support null values.
            // In this case every value should be converted to string to set the null for every datatype.
            option.Value = option.Value == null ? null : option.Value.ToString();

            StorageDrsConfigSpec configSpec = new StorageDrsConfigSpec();
            configSpec.PodConfigSpec = new StorageDrsPodConfigSpec();
            // The spec holds exactly one option change.
            configSpec.PodConfigSpec.Option = new StorageDrsOptionSpec[1];

            configSpec.PodConfigSpec.Option[0] = new StorageDrsOptionSpec();
            configSpec.PodConfigSpec.Option[0].Operation = operation;

            // Any operation other than add, edit or remove leaves both Option and RemoveKey unset.
            if (operation == ArrayUpdateOperation.add || operation == ArrayUpdateOperation.edit)
            {
                configSpec.PodConfigSpec.Option[0].Option = option;
            }
            else if (operation == ArrayUpdateOperation.remove)
            {
                configSpec.PodConfigSpec.Option[0].RemoveKey = option.Key;
            }

            StorageResourceManager storageResourceManager =
                _client.StorageService.TryGetStorageResourceManager();

            try
            {
                // The final true is the vSphere modify flag, so the spec is applied as a change to
                // the existing pod configuration instead of replacing it.
                storageResourceManager.ConfigureStorageDrsForPod(datastoreClusterMoref, configSpec, true);
            }
            catch (System.Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_SystemManagementServiceImpl_UpdateDatastoreClusterAdvancedOption_VIError", e);
            }
        }

        #endregion

        #region Cluster

        /// <summary>
        /// Fetches configurationEx for the cluster and gathers its HA (DasConfig) and DRS option
        /// lists.
        /// </summary>
        private List<AdvancedSettingInterop> GetClusterAdvancedSettings(ClusterInterop entity)
        {
            List<AdvancedSettingInterop> clusterSettings = new List<AdvancedSettingInterop>();

            ClusterComputeResource cluster = new ClusterComputeResource(_client.ConnectivityService.ViNetClient,
                InteropHelper.ConvertToMoRef(entity.Id));

            try
            {
                cluster.UpdateViewData("configurationEx");
            }
            catch (System.Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_SystemManagementServiceImpl_GetClusterAdvancedSetting_VIError", e);
            }

            // A null ConfigurationEx casts to null and gives an empty list.
            ClusterConfigInfoEx clusterConfigEx = (ClusterConfigInfoEx) cluster.ConfigurationEx;

            if (clusterConfigEx != null)
            {
                // HA options are listed only when HA is enabled. For example, a cluster with DRS
                // enabled and HA disabled returns only its DRS options, typed ClusterDRS.
                if (clusterConfigEx.DasConfig != null && clusterConfigEx.DasConfig.Option != null)
                {
                    //Add to the list HA Settings
                    if (clusterConfigEx.DasConfig.Enabled != null && (bool) clusterConfigEx.DasConfig.Enabled)
                    {
                        clusterSettings.AddRange(ConvertOptionsToAdvancedSettings(entity,
                            clusterConfigEx.DasConfig.Option, AdvancedSettingType.ClusterHA));
                    }
                }

                // Add to the list DRS setting
                if (clusterConfigEx.DrsConfig != null && clusterConfigEx.DrsConfig.Option != null)
                {
                    // A null Enabled flag counts as disabled, so those DRS options are left out.
                    if (clusterConfigEx.DrsConfig.Enabled != null && (bool) clusterConfigEx.DrsConfig.Enabled)
                    {
                        clusterSettings.AddRange(ConvertOptionsToAdvancedSettings(entity,
                            clusterConfigEx.DrsConfig.Option, AdvancedSettingType.ClusterDRS));
                    }
                }
            }

            return clusterSettings;
        }

        #endregion
        #endregion
    }
}
