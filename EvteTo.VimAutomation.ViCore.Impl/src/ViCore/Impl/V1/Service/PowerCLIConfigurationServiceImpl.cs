/*
 * Builds PowerCLI configuration snapshots, one per requested scope. The Session snapshot reflects
 * the effective values that SettingsManager currently applies. The User and AllUsers snapshots
 * read only what is stored in that scope's settings store, so settings that are not stored come
 * back as null. The parameterless GetConfiguration ORs together every ConfigurationScope value and
 * so returns an entry for each scope. Entries always appear in the order Session, User, AllUsers,
 * whatever order the flags were given in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Util1;
using EvteTo.VimAutomation.ViCore.Util10.Settings.Common;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    public class PowerCLIConfigurationServiceImpl : PowerCLIConfigurationService
    {
        public PowerCLIConfigurationInterop[] GetConfiguration()
        {
            var allScopes = GetAllFlags();
            // Passing the union of all flags makes each of the three scope checks below succeed.
            return GetConfiguration(allScopes);
        }

        public PowerCLIConfigurationInterop[] GetConfiguration(ConfigurationScope scope)
        {
            var result = new List<PowerCLIConfigurationInterop>();

            // Each scope is checked on its own; a scope value that matches none of the three
            // checks gives an empty array.
            if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.Session))
            {
                var sessionConfig = GetConfigurationForScope(ConfigurationScope.Session);
                result.Add(sessionConfig);
            }

            if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.User))
            {
                var userConfig = GetConfigurationForScope(ConfigurationScope.User);
                result.Add(userConfig);
            }

            if (SettingsScope.IsFlagSpecified(scope, ConfigurationScope.AllUsers))
            {
                var allUsersConfig = GetConfigurationForScope(ConfigurationScope.AllUsers);
                result.Add(allUsersConfig);

            }

            return result.ToArray();
        }

        private PowerCLIConfigurationInterop GetEffectiveSettingsConfiguration()
        {
            // The session snapshot reads live manager properties rather than a stored scope, and
            // turns the AllowMultipleServerConnections boolean into a server mode. Its arguments
            // are in the same order as the stored-scope constructor call below.
            return new PowerCLIConfigurationImpl(
                Util10.SettingsManager.WebRequestDefaultProxyPolicy,
                Util10.SettingsManager.AllowMultipleServerConnections ? DefaultVIServerMode.Multiple : DefaultVIServerMode.Single,
                Util10.SettingsManager.ParticipateInCEIP,
                Util10.SettingsManager.CEIPDataTransferProxyPolicy,
                Util10.SettingsManager.DisplayObsoleteWarnings,
                Util10.SettingsManager.InvalidCertificateAction,
                Util10.SettingsManager.WebOperationTimeoutSeconds,
                Util10.SettingsManager.VMConsoleWindowBrowser,
                ConfigurationScope.Session);
        }

        private PowerCLIConfigurationInterop GetConfigurationForScope(ConfigurationScope configurationScope)
        {
            PowerCLIConfigurationInterop result = null;
            // Session is the only scope that skips the settings stores entirely.
            if (configurationScope == ConfigurationScope.Session)
            {
                result = GetEffectiveSettingsConfiguration();
            }
            else
            {
                // Starts from the user store and switches only for AllUsers, so any non-Session
                // scope other than AllUsers reads user settings.
                var theScope = Util10.SettingsManager.UserSettings;
                if (configurationScope == ConfigurationScope.AllUsers)
                {
                    theScope = Util10.SettingsManager.AllUsersSettings;
                }
                DefaultVIServerMode? defaultServerMode = null;
                // The server mode is stored as a nullable boolean: true maps to Multiple, false
                // maps to Single, and a missing value leaves the mode null.
                var boolionOrDefaultVIServerMode = theScope.GetSetting<bool?>(Util10.SettingsManager.SettingName.DefaultVIServerMode.ToString());
                if (boolionOrDefaultVIServerMode.HasValue)
                {
                    defaultServerMode = (boolionOrDefaultVIServerMode.Value ? DefaultVIServerMode.Multiple : DefaultVIServerMode.Single);
                }
                // Each setting is looked up by its SettingName member's string form and read as a
                // nullable type, so a value missing from this scope stays null rather than taking
                // a default.
                result = new PowerCLIConfigurationImpl(
                    theScope.GetSetting<ProxyPolicy?>(Util10.SettingsManager.SettingName.ProxyPolicy.ToString()),
                    defaultServerMode,
                    theScope.GetSetting<bool?>(Util10.SettingsManager.SettingName.ParticipateInCEIP.ToString()),
                    theScope.GetSetting<ProxyPolicy?>(Util10.SettingsManager.SettingName.CEIPDataTransferProxyPolicy.ToString()),
                    theScope.GetSetting<bool?>(Util10.SettingsManager.SettingName.DisplayDeprecationWarnings.ToString()),
                    theScope.GetSetting<BadCertificateAction?>(Util10.SettingsManager.SettingName.InvalidCertificateAction.ToString()),
                    theScope.GetSetting<int?>(Util10.SettingsManager.SettingName.WebOperationTimeoutSeconds.ToString()),
                    theScope.GetSetting<string>(Util10.SettingsManager.SettingName.DefaultVMConsoleBrowser.ToString()),
                    configurationScope);
            }
            return result;
        }

        /// <summary>
        /// Get a ConfigurationScope variable by concatenating the ConfigurationScope flags enum. 
        /// This value will be used to get all settings for different scopes.
        /// </summary>
        static private ConfigurationScope GetAllFlags()
        {
            // ORing in every defined enum value sets every flag, and a zero-valued member would
            // leave the result unchanged.
            var result = ConfigurationScope.Session;
            var flags = Enum.GetValues(typeof(ConfigurationScope));
            foreach (ConfigurationScope next in flags)
            {
                result |= next;
            }
            return result;
        }
    }
}
