using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using Vim = EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class SystemManagementServiceImpl : SystemManagementService
   {
      #region VC System management (advanced settings, cluster settings, etc.)

      #region DRS, HA cluster configuration

      /// <summary>
      /// Retrieve the cluster's DAS configuration.
      /// </summary>
      /// <param name="entity">Cluster to retrieve the DAS configuration from.</param>
      /// <returns></returns>
      private Vim.ClusterDasConfigInfo GetClusterDasConfig(ClusterInterop entity)
      {
         Vim.ClusterDasConfigInfo config = null;

         // Get a cluster managed entity
         Vim.ClusterComputeResource cluster = new Vim.ClusterComputeResource(_client.ConnectivityService.ViNetClient,
            InteropHelper.ConvertToMoRef(entity.Id));

         // Retrieve the HA configuration                
         try
         {
            // Only the configurationEx property is fetched; the cast below depends on it being
            // loaded.
            cluster.UpdateViewData("configurationEx");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_GetClusterDasConfig_VIError", ex);
         }

         // Cast to specific cluster configuration
         Vim.ClusterConfigInfoEx clusterConfig = cluster.ConfigurationEx as Vim.ClusterConfigInfoEx;

         // Enabled is compared with true, so both false and an unset value count as disabled. A
         // cluster without HA always ends in an exception here, so callers never receive a null
         // configuration.
         if (clusterConfig != null && clusterConfig.DasConfig != null && clusterConfig.DasConfig.Enabled == true)
            config = clusterConfig.DasConfig;
         else
            throw ExceptionHelper.CreateClientSideException(
               "Client20_SystemManagementServiceImpl_GetClusterDasConfig_DasNotEnabled",
               ErrorCategory.InvalidArgument,
               entity,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               entity.Name);

         return config;
      }

      /// <summary>
      /// Retrieve the cluster's DRS configuration.
      /// </summary>
      /// <param name="entity">Cluster to retrieve the DRS configuration from.</param>
      /// <returns></returns>
      private Vim.ClusterDrsConfigInfo GetClusterDrsConfig(VIObject entity)
      {
         Vim.ClusterDrsConfigInfo config = null;

         // Get a cluster managed entity
         Vim.ClusterComputeResource cluster = new Vim.ClusterComputeResource(_client.ConnectivityService.ViNetClient,
            InteropHelper.ConvertToMoRef(entity.Id));

         // Retrieve the DRS configuration                
         try
         {
            // Only the configurationEx property is fetched; the cast below depends on it being
            // loaded.
            cluster.UpdateViewData("configurationEx");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_GetClusterDrsConfig_VIError", ex);
         }

         // Cast to specific cluster configuration
         Vim.ClusterConfigInfoEx clusterConfig = cluster.ConfigurationEx as Vim.ClusterConfigInfoEx;

         // Enabled is compared with true, so both false and an unset value count as disabled. A
         // cluster without DRS always ends in an exception here, so callers never receive a null
         // configuration.
         if (clusterConfig != null && clusterConfig.DrsConfig != null && clusterConfig.DrsConfig.Enabled == true)
            config = clusterConfig.DrsConfig;
         else
            throw ExceptionHelper.CreateClientSideException(
               "Client20_SystemManagementServiceImpl_GetClusterDrsConfig_DrsNotEnabled",
               ErrorCategory.InvalidArgument,
               entity,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               entity.Name);

         return config;
      }

      /// <summary>
      /// Retrieve specific HA/DRS advanced options
      /// </summary>
      /// <param name="entity">Cluster filter</param>
      /// <param name="settingName">Option name filter</param>
      /// <param name="settingType">Option type filter</param>
      /// <returns></returns>      
      private Vim.OptionValue GetClusterAdvancedOptionData(
         ClusterInterop entity,
         string settingName,
         AdvancedSettingType settingType)
      {
         Vim.OptionValue serverOption = null;

         // Setting types other than ClusterDAS and ClusterDRS return null. Retrieving the
         // configuration throws if HA or DRS is disabled on the cluster.
         if (settingType == AdvancedSettingType.ClusterHA)
         {
            var clusterHaConfig = GetClusterDasConfig(entity);

            serverOption = GetClusterHAAdvancedOptionData(clusterHaConfig, settingName);
         }
         else if (settingType == AdvancedSettingType.ClusterDRS)
         {
            var clusterDrsConfig = GetClusterDrsConfig(entity);

            serverOption = GetClusterDRSAdvancedOptionData(clusterDrsConfig, settingName);
         }

         return serverOption;
      }

      /// <summary>
      /// Retrieve specific HA advanced options
      /// </summary>        
      /// <param name="clusterDasConfig">HA Cluster config</param>
      /// <param name="optionName">OptionName filter</param>
      /// <returns></returns>      
      private Vim.OptionValue GetClusterHAAdvancedOptionData(
         Vim.ClusterDasConfigInfo clusterDasConfig,
         string optionName)
      {
         Vim.OptionValue option = null;
         if (clusterDasConfig.Option != null)
         {
            List<Vim.OptionValue> options = new List<Vim.OptionValue>(clusterDasConfig.Option);

            // The name is a case-insensitive wildcard pattern, and the first key that matches
            // wins, so the order of the server's option array decides which one is returned. If
            // there are no options or no key matches, the method returns null.
            WildcardPattern valueMatcher = new WildcardPattern(optionName, WildcardOptions.Compiled | WildcardOptions.IgnoreCase);
            foreach (Vim.OptionValue value in options)
            {
               if (valueMatcher.IsMatch(value.Key))
               {
                  option = value;
                  break;
               }
            }
         }

         return option;
      }
      /// <summary>
      /// Retrieve specific DRS advanced options
      /// </summary>        
      /// <param name="clusterDrsConfig">DRS Cluster config</param>
      /// <param name="optionName">OptionName filter</param>
      /// <returns></returns>      
      private Vim.OptionValue GetClusterDRSAdvancedOptionData(
         Vim.ClusterDrsConfigInfo clusterDrsConfig,
         string optionName)
      {
         Vim.OptionValue option = null;
         if (clusterDrsConfig.Option != null)
         {
            List<Vim.OptionValue> options = new List<Vim.OptionValue>(clusterDrsConfig.Option);

            // The name is a case-insensitive wildcard pattern, and the first key that matches
            // wins, so the order of the server's option array decides which one is returned. If
            // there are no options or no key matches, the method returns null.
            WildcardPattern valueMatcher = new WildcardPattern(optionName, WildcardOptions.Compiled | WildcardOptions.IgnoreCase);
            foreach (Vim.OptionValue value in options)
            {
               if (valueMatcher.IsMatch(value.Key))
               {
                  option = value;
                  break;
               }
            }
         }

         return option;
      }

      /// <summary>
      /// Apply the new value of a specified cluster configuration option.
      /// </summary>
      /// <param name="clusterId">Cluster which configuration has to be modified.</param>
      /// <param name="option">New value of the configuration option.</param>
      /// <param name="type">Cluster configuration type.</param>
      /// <returns></returns>
      private void UpdateClusterAdvancedOption(string clusterId, Vim.OptionValue option, AdvancedSettingType type)
      {
         // Check whether or not the requested entity is valid
         Vim.ManagedObjectReference clusterRef = InteropHelper.ConvertToMoRef(clusterId);

         // Strongly assume that we need to send the result as string
         option.Value = option.Value == null ? null : option.Value.ToString();

         // Use ClusterConfigSpecEx to set the new option for DRS and HA
         Vim.ClusterConfigSpecEx clusterSpec = new Vim.ClusterConfigSpecEx();

         // Check what type of configuration is going to be modified
         if (type == AdvancedSettingType.ClusterHA)
         {
            // Create HA configuration, containing the new option
            clusterSpec.DasConfig = new Vim.ClusterDasConfigInfo();
            // The spec holds just this single option and is built from a fresh configuration
            // object, so nothing else in the HA configuration is sent.
            clusterSpec.DasConfig.Option = new Vim.OptionValue[] { option };
         }
         else if (type == AdvancedSettingType.ClusterDRS)
         {
            // Create DRS configuration, containing the new option
            clusterSpec.DrsConfig = new Vim.ClusterDrsConfigInfo();
            // The spec holds just this single option and is built from a fresh configuration
            // object, so nothing else in the DRS configuration is sent.
            clusterSpec.DrsConfig.Option = new Vim.OptionValue[] { option };
         }

         // Create a reference to a cluster
         Vim.ClusterComputeResource cluster = new Vim.ClusterComputeResource(_client.ConnectivityService.ViNetClient,
            clusterRef);

         // Apply the modifications
         try
         {
            // Passing true for modify asks the server to merge this spec into the existing cluster
            // configuration. Because the spec carries only the one option, other HA or DRS
            // settings are left as they are rather than cleared.
            cluster.ReconfigureComputeResource(clusterSpec, true);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_UpdateClusterAdvancedSetting_VIError", ex);
         }
      }
      #endregion

      #region vCenter settings
      private static readonly string HostActiveDirectoryAuthenticationTypeName = typeof(Vim.HostActiveDirectoryAuthentication).Name;
      
      private List<AdvancedSettingInterop> GetVIServerAdvancedSetting(
         VIObjectInterop entity)
      {
         List<AdvancedSettingInterop> outputSettings = new List<AdvancedSettingInterop>();

         // Server settings
         Vim.OptionManager serverSettings = TryGetVIServerSettingsManager();

         try
         {
            // The setting property has to be loaded before Setting can be read; if it is not
            // loaded, the loop below finds nothing.
            serverSettings.UpdateViewData("setting");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_GetVIServerAdvancedSetting_VIError", ex);
         }

         if (serverSettings.Setting != null)
         {
            // Convert the view settings to output settings.
            foreach (Vim.OptionValue option in serverSettings.Setting)
            {
               AdvancedSettingImpl setting = new AdvancedSettingImpl(
                  option.Key,
                  _client.StaticDataService.GetVIServerOptionDescription(option.Key),
                  option.Value,
                  entity.Id,
                  entity.Uid,
                  AdvancedSettingType.VIServer,
                  _client);

               outputSettings.Add(setting);
            }
         }

         return outputSettings;
      }

      /// <summary>
      /// Apply the new value of a specified VI server configuration option.
      /// </summary>
      /// <param name="option">New value of the configuration option.</param>
      /// <returns></returns>
      private void UpdateVIServerAdvancedOptionData(Vim.OptionValue option)
      {
         // Validate the new value
         TryValidateAdvancedOptionValue(option);

         Vim.OptionManager serverSetting = TryGetVIServerSettingsManager();

         // Update the setting
         try
         {
            serverSetting.UpdateOptions(new Vim.OptionValue[] { option });
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_UpdateVIServerAdvancedSetting_VIError", ex);
         }
      }

      /// <summary>
      /// Retrieve specific VI server advanced option/s
      /// </summary>
      /// <param name="optionName">OptionName filter</param>
      /// <returns></returns>      
      private Vim.OptionValue GetVIServerAdvancedOptionData(string optionName)
      {
         Vim.OptionValue requested = null;

         Vim.OptionManager serverSetting = TryGetVIServerSettingsManager();

         Vim.OptionValue[] options;
         try
         {
            // Wildcard escapes are removed because the server query takes a literal option name,
            // not a pattern.
            options = serverSetting.QueryOptions(WildcardPattern.Unescape(optionName));
         }
         catch (Vim.VimException exception)
         {
            // An InvalidName fault means the option does not exist, so it is treated as "not
            // found" and the method returns null instead of failing.
            if (exception.MethodFault is Vim.InvalidName)
            {
               options = null;
            }
            else
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_GetVIServerAdvancedSetting_VIError", exception);
            }
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_GetVIServerAdvancedSetting_VIError", ex);
         }
         if (options != null)
         {
            // Only the first returned option is used.
            requested = options[0];
         }

         return requested;
      }

      /// <summary>
      /// Get a reference to server settings, if there is a session with vCenter Server.
      /// </summary>
      /// <returns></returns>
      private Vim.OptionManager TryGetVIServerSettingsManager()
      {
         Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;

         // Server settings
         if (vimClient.ServiceContent.Setting == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_SystemManagementServiceImpl_TryGetVIServerSettingsManager_NotConnectedToVC",
               ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId);
         }

         var serverSetting = new Vim.OptionManager(vimClient, vimClient.ServiceContent.Setting);
         return serverSetting;
      }

      /// <summary>
      /// Determine whether the specified change of the VI server's setting could be applied. If the change is valid, 
      /// modify the OptionValue object thus that its Value property has the appropriate type (if such exists).
      /// </summary>
      /// <param name="option">The modified VI server's option.</param>
      /// <returns></returns>
      /// <remarks> 
      /// The vSphere service demands that a setting value has the type corresponding
      /// to the option type it has in the service, while the input may arrive as a string.
      /// 
      /// To resolve this we use OptionDef class in which setting is the type of option.
      /// </remarks> 
      private void TryValidateAdvancedOptionValue(Vim.OptionValue option)
      {
         var optionDef = _client.StaticDataService.GetVIServerOptionDefinition(option.Key);

         // If there is an option definition for the specified option type, then the specified setting is fully supported and is a subject to validation
         if (optionDef != null)
         {
            // Read-only options are rejected before any parsing, whatever value was supplied.
            if (optionDef.OptionType.ValueIsReadonly == true)
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_SystemManagementServiceImpl_UpdateVIServerAdvancedSetting_ReadOnly",
                  ErrorCategory.InvalidArgument,
                  null,
                  null,
                  typeof(ViError),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId,
                  option.Key);
            }

            // The option type determines the configured value type.
            bool isValid = false;

            // Value must be non-null here. Every branch parses this string form, so the result is
            // the same whether the input arrived as text or as an already typed value.
            string stringValue = option.Value.ToString();

            if (optionDef.OptionType is Vim.IntOption)
            {
               int intValue;
               // Parsing uses the current culture. A value outside the int range fails, so the
               // input is rejected: for example, "3000000000" is invalid for an IntOption but
               // valid for a LongOption.
               if (int.TryParse(stringValue, out intValue))
               {
                  option.Value = intValue;
                  isValid = true;
               }
            }
            else if (optionDef.OptionType is Vim.FloatOption)
            {
               float floatValue;
               if (float.TryParse(stringValue, out floatValue))
               {
                  option.Value = floatValue;
                  isValid = true;
               }
            }
            else if (optionDef.OptionType is Vim.LongOption)
            {
               long longValue;
               if (long.TryParse(stringValue, out longValue))
               {
                  option.Value = longValue;
                  isValid = true;
               }
            }
            else if (optionDef.OptionType is Vim.BoolOption)
            {
               bool boolValue;
               if (bool.TryParse(stringValue, out boolValue))
               {
                  option.Value = boolValue;
                  isValid = true;
               }
            }
            else if (optionDef.OptionType is Vim.ChoiceOption)
            {
               foreach (Vim.ElementDescription description in ((Vim.ChoiceOption)(optionDef.OptionType)).ChoiceInfo)
               {
                  // Matching ignores case, but the key is stored with the server's own casing. For
                  // example, an input of "info" is sent as "Info" when that is the declared key.
                  if (description.Key.Equals(stringValue, StringComparison.OrdinalIgnoreCase))
                  {
                     // For enums, send the expected enum name with its original case.
                     option.Value = description.Key;
                     isValid = true;
                     break;
                  }
               }
            }
            else if (optionDef.OptionType is Vim.StringOption)
            {
               option.Value = option.Value.ToString();
               isValid = true;
            }
            else
            {
               // Option types not handled above are accepted without checks and sent as strings.
               option.Value = option.Value.ToString();
               isValid = true;
            }

            if (isValid == false)
            {
               // For choice options the message lists the allowed keys. Otherwise it names the
               // expected type, for example "IntOption" becomes "Int".
               string allowedValues = optionDef.OptionType is Vim.ChoiceOption ? GetChoiceOptionValues((Vim.ChoiceOption)(optionDef.OptionType)) : optionDef.OptionType.GetType().Name.Replace("Option", "");

               throw ExceptionHelper.CreateClientSideException(
                  "Client20_SystemManagementServiceImpl_TryValidateAdvancedOptionValue_InvalidValue",
                  ErrorCategory.InvalidArgument,
                  null,
                  null,
                  typeof(ViError),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId,
                  option.Key,
                  allowedValues);
            }
         }
         else
         {
            // Options that have no definition are not validated and are always sent to the server
            // as strings.
            option.Value = option.Value.ToString();
         }
      }

      /// <summary>
      /// Create sting of the possible choice values of ChoiceOption.
      /// </summary>
      /// <param name="choiceOption">ChoiceOption around, which the sting is go to be build.</param>
      /// <returns>String, containing all possible values of the choice.</returns>
      private string GetChoiceOptionValues(Vim.ChoiceOption choiceOption)
      {
         List<string> values = new List<string>();
         foreach (var keyDescription in choiceOption.ChoiceInfo)
         {
            values.Add(keyDescription.Key);
         }

         // The result is a comma-separated list, for example "a, b, c".
         return string.Join(", ", values.ToArray());
      }

      #endregion

      #endregion
   }
}
