/*
 * Wraps the global settings data objects in editing helpers that record each change as a key/value
 * pair, and sends those pairs back through a Services connection. read fetches the current
 * GlobalSettingsInfo and wraps it. Callers then reach nested helpers for general, security, Mirage
 * and Jmp data. Their setters write into the wrapped object and into one shared updates dictionary
 * under dotted keys such as "generalData.clientMaxSessionTimeMinutes". update converts that
 * dictionary to a MapEntry array and submits it. Pre-logon and feature settings are read through
 * their own service calls and edited with standalone helpers.
 */
namespace EvteTo.Hv
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using EvteTo.Vim;
    
    /// <summary>
    /// Holds no fields, so each method works only on its arguments, and one instance can serve
    /// calls against any Services object.
    /// </summary>
    public class GlobalSettingsService
    {
        /// <summary>
        /// Returns a helper over a freshly created object with create's defaults and its own empty
        /// update map. It is not linked to server data or to an info helper until it is passed to
        /// GlobalSettingsInfoHelper.setGeneralDataHelper.
        /// </summary>
        public GlobalSettingsService.GlobalSettingsGeneralDataHelper getGlobalSettingsGeneralDataHelper()
        {
            return new GlobalSettingsService.GlobalSettingsGeneralDataHelper();
        }
        
        /// <summary>
        /// Wraps a blank GlobalSettingsSecurityData, because the security create fills in no
        /// defaults. The helper has its own empty map and no prefix.
        /// </summary>
        public GlobalSettingsService.GlobalSettingsSecurityDataHelper getGlobalSettingsSecurityDataHelper()
        {
            return new GlobalSettingsService.GlobalSettingsSecurityDataHelper();
        }
        
        /// <summary>
        /// Standalone Mirage helper over a blank object. Its keys carry no "mirageConfiguration."
        /// prefix unless it is later attached through setMirageConfigurationHelper, which builds a
        /// new prefixed helper anyway.
        /// </summary>
        public GlobalSettingsService.GlobalSettingsMirageConfigurationHelper getGlobalSettingsMirageConfigurationHelper()
        {
            return new GlobalSettingsService.GlobalSettingsMirageConfigurationHelper();
        }
        
        /// <summary>
        /// Standalone Jmp helper over a blank object, with the same unprefixed keys as the other
        /// factory helpers.
        /// </summary>
        public GlobalSettingsService.GlobalSettingsJmpConfigurationHelper getGlobalSettingsJmpConfigurationHelper()
        {
            return new GlobalSettingsService.GlobalSettingsJmpConfigurationHelper();
        }
        
        /// <summary>
        /// Builds a helper over GlobalSettingsInfoHelper.create's object: defaulted general data
        /// plus blank security and Mirage sections. To edit the stored settings, use read instead,
        /// which wraps what the server returns.
        /// </summary>
        public GlobalSettingsService.GlobalSettingsInfoHelper getGlobalSettingsInfoHelper()
        {
            return new GlobalSettingsService.GlobalSettingsInfoHelper();
        }
        // global settings level setting for pre-logon
        
        public GlobalSettingsService.GlobalPreLogonSettingsHelper getGlobalPreLogonSettingsHelper()
        {
            // Gives a fresh empty pre-logon object, like the other factories. Current values come
            // from GlobalSettings_GetPreLogonSettings, whose result can be passed to the helper's
            // one-argument constructor.
            return new GlobalSettingsService.GlobalPreLogonSettingsHelper();
        }
        
        public GlobalSettingsService.GlobalFeatureSettingsHelper getGlobalFeatureSettingsHelper()
        {
            // Fresh empty feature settings object with its own map. Stored values come from
            // GlobalSettings_GetFeatureSettings.
            return new GlobalSettingsService.GlobalFeatureSettingsHelper();
        }
        
        /// <summary>
        /// Fetches the stored settings once and wraps them with an empty prefix and a new update
        /// map. Edits made through the returned helper and its nested helpers collect in that map
        /// until update is called with the same helper.
        /// </summary>
        public GlobalSettingsService.GlobalSettingsInfoHelper read(Services service)
        {
            GlobalSettingsInfo vlsi = this.GlobalSettings_Get(service);
            // A null result from the service is passed through as null rather than wrapped, so
            // callers must check before calling anything on the result.
            if ((vlsi == null))
            {
                return null;
            }
            else
            {
                return new GlobalSettingsService.GlobalSettingsInfoHelper(vlsi);
            }
        }
        
        /// <summary>
        /// Sends only the keys collected in client.updates, not the whole settings object. client
        /// and its map must be non-null, or the Count check throws. The map is not cleared
        /// afterwards, so calling update again with the same helper sends the same entries again.
        /// </summary>
        public void update(Services service, GlobalSettingsService.GlobalSettingsInfoHelper client)
        {
            // An empty map means no setter was called since the map was created or replaced, and
            // the service call is skipped entirely.
            if ((client.updates.Count != 0))
            {
                // Keys are the dotted paths built by the helpers, e.g.
                // "generalData.clientMaxSessionTimeMinutes" with value 600. ClientUtils.getUpdates
                // produces the MapEntry array from that dictionary.
                MapEntry[] updates = ClientUtils.getUpdates(client.updates);
                this.GlobalSettings_Update(service, updates);
            }
        }
        
        /// <summary>
        /// Pass-through to the GlobalSettings member of the given Services. No helper is built
        /// here; wrap the result yourself if changes should be tracked.
        /// </summary>
        public GlobalPreLogonSettings GlobalSettings_GetPreLogonSettings(Services service)
        {
            return service.GlobalSettings.GlobalSettings_GetPreLogonSettings();
        }
        
        /// <summary>
        /// Pass-through like GlobalSettings_GetPreLogonSettings. The result can be wrapped with the
        /// GlobalFeatureSettingsHelper(GlobalFeatureSettings) constructor.
        /// </summary>
        public GlobalFeatureSettings GlobalSettings_GetFeatureSettings(Services service)
        {
            return service.GlobalSettings.GlobalSettings_GetFeatureSettings();
        }
        
        /// <summary>
        /// Used by read. Call it directly when the raw object is wanted without change tracking.
        /// </summary>
        public GlobalSettingsInfo GlobalSettings_Get(Services service)
        {
            return service.GlobalSettings.GlobalSettings_Get();
        }
        
        /// <summary>
        /// Called by update with already converted entries. Callers holding their own MapEntry
        /// array can call it directly and skip the helper maps.
        /// </summary>
        public void GlobalSettings_Update(Services service, MapEntry[] updates)
        {
            service.GlobalSettings.GlobalSettings_Update(updates);
        }

        /// <summary>
        /// Builds a new reference on each call. Both its type and value are the fixed name
        /// "GlobalSettings", so the result does not depend on any instance state.
        /// </summary>
        public ManagedObjectReference getMob() 
        {
            return new ManagedObjectReference
            {
                Type = "GlobalSettings",
                Value = "GlobalSettings"
            };
        }

        /// <summary>
        /// Edits a GlobalSettingsGeneralData. Each getter reads the wrapped object live. Each
        /// setter writes the object, then stores the new value in updates under prefix plus the
        /// camel-case property name. When built by GlobalSettingsInfoHelper, the prefix is
        /// "generalData." and updates is the parent's map.
        /// </summary>
        public class GlobalSettingsGeneralDataHelper
        {
            /// <summary>
            /// The wrapped object. Getters read it directly, so changes made through getDataObject
            /// show up in getters but are never recorded in updates.
            /// </summary>
            private GlobalSettingsGeneralData vlsi;
            
            /// <summary>
            /// Never null after construction: "" for a standalone helper, or a dotted section path
            /// ending in "." when nested.
            /// </summary>
            private string prefix;
            
            /// <summary>
            /// Public and possibly shared with a parent helper. Setting the same field twice
            /// overwrites the key, so only the last value per field stays in the map.
            /// </summary>
            public IDictionary<string, object> updates;
            
            /// <summary>
            /// create applies this policy together with the defaults for max-session minutes, idle
            /// policy, client session minutes, application SSO policy, View API minutes and both
            /// CAL flags.
            /// </summary>
            public static readonly string DEFAULT_CLIENT_MAX_SESSION_TIME_POLICY = "TIMEOUT_AFTER";
            
            public static readonly int DEFAULT_CLIENT_MAX_SESSION_TIME_MINUTES = 600;
            
            public static readonly string DEFAULT_CLIENT_IDLE_SESSION_TIMEOUT_POLICY = "NEVER";
            
            /// <summary>
            /// Not applied by create, whose idle policy default is "NEVER". It is used only when
            /// the idle policy is switched to "TIMEOUT_AFTER" while no idle minutes are set.
            /// </summary>
            public static readonly int DEFAULT_CLIENT_IDLE_SESSION_TIMEOUT_MINUTES = 15;
            
            public static readonly int DEFAULT_CLIENT_SESSION_TIMEOUT_MINUTES = 1200;
            
            public static readonly string DEFAULT_APPLICATION_SSO_TIMEOUT_POLICY = "ALWAYS_ENABLED";
            
            public static readonly int DEFAULT_VIEW_API_SESSION_TIMEOUT_MINUTES = 10;
            
            public static readonly bool DEFAULT_STORE_CAL_ON_BROKER = false;
            
            public static readonly bool DEFAULT_STORE_CAL_ON_CLIENT = false;
            
            public static readonly bool DEFAULT_ENABLE_UI_USERNAME_CACHING = true;
            
            public static readonly int DEFAULT_CONSOLE_SESSION_TIMEOUT_MINUTES = 30;
            
            /// <summary>
            /// Policy names are instance fields, so an instance is needed to read them. The idle
            /// and max-session "TIMEOUT_AFTER" values are the same string, as are the two "NEVER"
            /// values.
            /// </summary>
            public readonly string CLIENT_MAX_SESSION_TIME_POLICY_TIMEOUT_AFTER = "TIMEOUT_AFTER";
            
            public readonly string CLIENT_MAX_SESSION_TIME_POLICY_NEVER = "NEVER";
            
            public readonly string CLIENT_IDLE_SESSION_TIMEOUT_POLICY_NEVER = "NEVER";
            
            public readonly string CLIENT_IDLE_SESSION_TIMEOUT_POLICY_TIMEOUT_AFTER = "TIMEOUT_AFTER";
            
            /// <summary>
            /// Desktop and application SSO policies share the three values DISABLE_AFTER, DISABLED
            /// and ALWAYS_ENABLED. Their setters store any string without comparing it to these.
            /// </summary>
            public readonly string DESKTOP_SSO_TIMEOUT_POLICY_DISABLE_AFTER = "DISABLE_AFTER";
            
            public readonly string DESKTOP_SSO_TIMEOUT_POLICY_DISABLED = "DISABLED";
            
            public readonly string DESKTOP_SSO_TIMEOUT_POLICY_ALWAYS_ENABLED = "ALWAYS_ENABLED";
            
            public readonly string APPLICATION_SSO_TIMEOUT_POLICY_DISABLE_AFTER = "DISABLE_AFTER";
            
            public readonly string APPLICATION_SSO_TIMEOUT_POLICY_DISABLED = "DISABLED";
            
            public readonly string APPLICATION_SSO_TIMEOUT_POLICY_ALWAYS_ENABLED = "ALWAYS_ENABLED";
            
            /// <summary>
            /// Wraps a new object from create, so the defaults are in place but updates starts
            /// empty. The defaults themselves are not recorded as changes and would not be sent by
            /// update.
            /// </summary>
            public GlobalSettingsGeneralDataHelper() : 
                    this(GlobalSettingsGeneralDataHelper.create(), null, null)
            {
            }
            
            /// <summary>
            /// Wraps an existing object, e.g. the GeneralData of a fetched GlobalSettingsInfo, with
            /// no prefix and its own map.
            /// </summary>
            public GlobalSettingsGeneralDataHelper(GlobalSettingsGeneralData vlsi) : 
                    this(vlsi, null, null)
            {
            }
            
            /// <summary>
            /// Full form used by GlobalSettingsInfoHelper to share its map. A null prefix becomes
            /// "" and a null map a new dictionary. vlsi is not checked, and a null object makes
            /// every getter and setter throw.
            /// </summary>
            public GlobalSettingsGeneralDataHelper(GlobalSettingsGeneralData vlsi, string prefix, IDictionary<string, object> updates)
            {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) 
                            ? "" 
                            : prefix);
                this.updates = ((updates == null) 
                            ? new Dictionary<string, object>() 
                            : updates);
            }
            
            /// <summary>
            /// Fills only the listed fields; the rest keep GlobalSettingsGeneralData's own initial
            /// values. Client max session time starts as "TIMEOUT_AFTER" with 600 minutes, idle
            /// timeout as "NEVER", and client session timeout as 1200 minutes.
            /// </summary>
            public static GlobalSettingsGeneralData create()
            {
                return new GlobalSettingsGeneralData
                {
                    ClientMaxSessionTimePolicy = DEFAULT_CLIENT_MAX_SESSION_TIME_POLICY,
                    ClientMaxSessionTimeMinutes = DEFAULT_CLIENT_MAX_SESSION_TIME_MINUTES,
                    ClientIdleSessionTimeoutPolicy = DEFAULT_CLIENT_IDLE_SESSION_TIMEOUT_POLICY,
                    ClientSessionTimeoutMinutes = DEFAULT_CLIENT_SESSION_TIMEOUT_MINUTES,
                    ApplicationSSOTimeoutPolicy = DEFAULT_APPLICATION_SSO_TIMEOUT_POLICY,
                    ViewAPISessionTimeoutMinutes = DEFAULT_VIEW_API_SESSION_TIMEOUT_MINUTES,
                    StoreCALOnBroker = DEFAULT_STORE_CAL_ON_BROKER,
                    StoreCALOnClient = DEFAULT_STORE_CAL_ON_CLIENT
                };
            }
            
            /// <summary>
            /// Replaces the map reference and drops any link to a parent's map. Passing null starts
            /// a new empty map, so entries recorded earlier are no longer in this helper's view.
            /// </summary>
            public void setUpdates(IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) 
                            ? new Dictionary<string, object>() 
                            : updates);
            }
            
            /// <summary>
            /// Returns the wrapped object itself. Setting its properties directly bypasses updates,
            /// so those changes are not sent by update.
            /// </summary>
            public GlobalSettingsGeneralData getDataObject()
            {
                return this.vlsi;
            }
            
            public string getClientMaxSessionTimePolicy()
            {
                return this.vlsi.ClientMaxSessionTimePolicy;
            }
            
            /// <summary>
            /// Records the policy first, then, for "TIMEOUT_AFTER", makes sure a minutes value
            /// exists. Example: minutes null and value "TIMEOUT_AFTER" give entries
            /// clientMaxSessionTimePolicy="TIMEOUT_AFTER" and clientMaxSessionTimeMinutes=600. If
            /// the minutes were already 480, only the policy is recorded.
            /// </summary>
            public void setClientMaxSessionTimePolicy(string value)
            {
                this.vlsi.ClientMaxSessionTimePolicy = value;
                this.updates[(this.prefix + "clientMaxSessionTimePolicy")] = this.vlsi.ClientMaxSessionTimePolicy;
                // Equals is called on the constant, so a null value simply does not match and
                // skips the defaulting. The match is case-sensitive, so "timeout_after" also skips
                // it.
                if (this.CLIENT_MAX_SESSION_TIME_POLICY_TIMEOUT_AFTER.Equals(value))
                {
                    if ((this.vlsi.ClientMaxSessionTimeMinutes == null))
                    {
                        // Goes through the setter rather than the field, so the filled-in 600 is
                        // also recorded in updates under the same prefix.
                        this.setClientMaxSessionTimeMinutes(DEFAULT_CLIENT_MAX_SESSION_TIME_MINUTES);
                    }
                }
            }
            
            public Nullable<int> getClientMaxSessionTimeMinutes()
            {
                return this.vlsi.ClientMaxSessionTimeMinutes;
            }
            
            /// <summary>
            /// Accepts null. Clearing the minutes records a null entry, and a later switch of the
            /// policy to "TIMEOUT_AFTER" fills in 600 again.
            /// </summary>
            public void setClientMaxSessionTimeMinutes(Nullable<int> value)
            {
                this.vlsi.ClientMaxSessionTimeMinutes = value;
                this.updates[(this.prefix + "clientMaxSessionTimeMinutes")] = this.vlsi.ClientMaxSessionTimeMinutes;
            }
            
            public string getClientIdleSessionTimeoutPolicy()
            {
                return this.vlsi.ClientIdleSessionTimeoutPolicy;
            }
            
            /// <summary>
            /// Same pattern as the max-session setter, but defaults the idle minutes to 15.
            /// Example: value "TIMEOUT_AFTER" with no minutes records
            /// clientIdleSessionTimeoutPolicy="TIMEOUT_AFTER" and
            /// clientIdleSessionTimeoutMinutes=15. "NEVER" records only the policy.
            /// </summary>
            public void setClientIdleSessionTimeoutPolicy(string value)
            {
                this.vlsi.ClientIdleSessionTimeoutPolicy = value;
                this.updates[(this.prefix + "clientIdleSessionTimeoutPolicy")] = this.vlsi.ClientIdleSessionTimeoutPolicy;
                // The max-session TIMEOUT_AFTER constant holds the same string as the idle one, so
                // this check matches the value "TIMEOUT_AFTER".
                if (this.CLIENT_MAX_SESSION_TIME_POLICY_TIMEOUT_AFTER.Equals(value))
                {
                    if ((this.vlsi.ClientIdleSessionTimeoutMinutes == null))
                    {
                        this.setClientIdleSessionTimeoutMinutes(DEFAULT_CLIENT_IDLE_SESSION_TIMEOUT_MINUTES);
                    }
                }
            }
            
            public Nullable<int> getClientIdleSessionTimeoutMinutes()
            {
                return this.vlsi.ClientIdleSessionTimeoutMinutes;
            }
            
            /// <summary>
            /// Called by setClientIdleSessionTimeoutPolicy when it fills the 15-minute default.
            /// Null is stored and recorded as given.
            /// </summary>
            public void setClientIdleSessionTimeoutMinutes(Nullable<int> value)
            {
                this.vlsi.ClientIdleSessionTimeoutMinutes = value;
                this.updates[(this.prefix + "clientIdleSessionTimeoutMinutes")] = this.vlsi.ClientIdleSessionTimeoutMinutes;
            }
            
            /// <summary>
            /// Unlike the policy minute fields this is a plain int, so a value is always returned.
            /// An object from create returns 1200.
            /// </summary>
            public int getClientSessionTimeoutMinutes()
            {
                return this.vlsi.ClientSessionTimeoutMinutes;
            }
            
            public void setClientSessionTimeoutMinutes(int value)
            {
                this.vlsi.ClientSessionTimeoutMinutes = value;
                this.updates[(this.prefix + "clientSessionTimeoutMinutes")] = this.vlsi.ClientSessionTimeoutMinutes;
            }
            
            public string getDesktopSSOTimeoutPolicy()
            {
                return this.vlsi.DesktopSSOTimeoutPolicy;
            }
            
            /// <summary>
            /// No defaulting here: setting "DISABLE_AFTER" does not fill desktopSSOTimeoutMinutes,
            /// so callers set both when minutes are needed.
            /// </summary>
            public void setDesktopSSOTimeoutPolicy(string value)
            {
                this.vlsi.DesktopSSOTimeoutPolicy = value;
                this.updates[(this.prefix + "desktopSSOTimeoutPolicy")] = this.vlsi.DesktopSSOTimeoutPolicy;
            }
            
            public Nullable<int> getDesktopSSOTimeoutMinutes()
            {
                return this.vlsi.DesktopSSOTimeoutMinutes;
            }
            
            public void setDesktopSSOTimeoutMinutes(Nullable<int> value)
            {
                this.vlsi.DesktopSSOTimeoutMinutes = value;
                this.updates[(this.prefix + "desktopSSOTimeoutMinutes")] = this.vlsi.DesktopSSOTimeoutMinutes;
            }
            
            public string getApplicationSSOTimeoutPolicy()
            {
                return this.vlsi.ApplicationSSOTimeoutPolicy;
            }
            
            /// <summary>
            /// Like the desktop SSO setter, this does not fill applicationSSOTimeoutMinutes for
            /// "DISABLE_AFTER". create's default is "ALWAYS_ENABLED".
            /// </summary>
            public void setApplicationSSOTimeoutPolicy(string value)
            {
                this.vlsi.ApplicationSSOTimeoutPolicy = value;
                this.updates[(this.prefix + "applicationSSOTimeoutPolicy")] = this.vlsi.ApplicationSSOTimeoutPolicy;
            }
            
            public Nullable<int> getApplicationSSOTimeoutMinutes()
            {
                return this.vlsi.ApplicationSSOTimeoutMinutes;
            }
            
            public void setApplicationSSOTimeoutMinutes(Nullable<int> value)
            {
                this.vlsi.ApplicationSSOTimeoutMinutes = value;
                this.updates[(this.prefix + "applicationSSOTimeoutMinutes")] = this.vlsi.ApplicationSSOTimeoutMinutes;
            }
            
            public int getViewAPISessionTimeoutMinutes()
            {
                return this.vlsi.ViewAPISessionTimeoutMinutes;
            }
            
            /// <summary>
            /// Plain int like the client session timeout. create starts it at 10 minutes, and each
            /// call records the value even when it is unchanged.
            /// </summary>
            public void setViewAPISessionTimeoutMinutes(int value)
            {
                this.vlsi.ViewAPISessionTimeoutMinutes = value;
                this.updates[(this.prefix + "viewAPISessionTimeoutMinutes")] = this.vlsi.ViewAPISessionTimeoutMinutes;
            }
            
            public string getPreLoginMessage()
            {
                return this.vlsi.PreLoginMessage;
            }
            
            /// <summary>
            /// Stores and records the message as given, null included.
            /// </summary>
            public void setPreLoginMessage(string value)
            {
                this.vlsi.PreLoginMessage = value;
                this.updates[(this.prefix + "preLoginMessage")] = this.vlsi.PreLoginMessage;
            }
            
            public bool getDisplayWarningBeforeForcedLogoff()
            {
                return this.vlsi.DisplayWarningBeforeForcedLogoff;
            }
            
            /// <summary>
            /// Recorded on every call, even when the value matches the current one, so the key is
            /// sent by update.
            /// </summary>
            public void setDisplayWarningBeforeForcedLogoff(bool value)
            {
                this.vlsi.DisplayWarningBeforeForcedLogoff = value;
                this.updates[(this.prefix + "displayWarningBeforeForcedLogoff")] = this.vlsi.DisplayWarningBeforeForcedLogoff;
            }
            
            public Nullable<int> getForcedLogoffTimeoutMinutes()
            {
                return this.vlsi.ForcedLogoffTimeoutMinutes;
            }
            
            /// <summary>
            /// Nullable, so a null entry can be recorded as its own change, separate from any
            /// numeric value.
            /// </summary>
            public void setForcedLogoffTimeoutMinutes(Nullable<int> value)
            {
                this.vlsi.ForcedLogoffTimeoutMinutes = value;
                this.updates[(this.prefix + "forcedLogoffTimeoutMinutes")] = this.vlsi.ForcedLogoffTimeoutMinutes;
            }
            
            public string getForcedLogoffMessage()
            {
                return this.vlsi.ForcedLogoffMessage;
            }
            
            public void setForcedLogoffMessage(string value)
            {
                this.vlsi.ForcedLogoffMessage = value;
                this.updates[(this.prefix + "forcedLogoffMessage")] = this.vlsi.ForcedLogoffMessage;
            }

            public bool getEnableServerInSingleUserMode()
            {
                return this.vlsi.EnableServerInSingleUserMode;
            }
            
            /// <summary>
            /// A plain bool, so there is no unset state. A fresh object reports the data class's
            /// initial value until this is called.
            /// </summary>
            public void setEnableServerInSingleUserMode(bool value)
            {
                this.vlsi.EnableServerInSingleUserMode = value;
                this.updates[(this.prefix + "enableServerInSingleUserMode")] = this.vlsi.EnableServerInSingleUserMode;
            }

            public bool getStoreCALOnBroker()
            {
                return this.vlsi.StoreCALOnBroker;
            }
            
            /// <summary>
            /// create sets this and setStoreCALOnClient to false. Each is recorded under its own
            /// key.
            /// </summary>
            public void setStoreCALOnBroker(bool value)
            {
                this.vlsi.StoreCALOnBroker = value;
                this.updates[(this.prefix + "storeCALOnBroker")] = this.vlsi.StoreCALOnBroker;
            }

            public bool getStoreCALOnClient()
            {
                return this.vlsi.StoreCALOnClient;
            }
            
            public void setStoreCALOnClient(bool value)
            {
                this.vlsi.StoreCALOnClient = value;
                this.updates[(this.prefix + "storeCALOnClient")] = this.vlsi.StoreCALOnClient;
            }
            
            public Nullable<bool> getEnableUIUsernameCaching()
            {
                return this.vlsi.EnableUIUsernameCaching;
            }
            
            /// <summary>
            /// Nullable, so null is recorded as its own entry, distinct from false.
            /// </summary>
            public void setEnableUIUsernameCaching(Nullable<bool> value)
            {
                this.vlsi.EnableUIUsernameCaching = value;
                this.updates[(this.prefix + "enableUIUsernameCaching")] = this.vlsi.EnableUIUsernameCaching;
            }

            public Nullable<int> getConsoleSessionTimeoutMinutes()
            {
                return this.vlsi.ConsoleSessionTimeoutMinutes;
            }
            
            /// <summary>
            /// Nullable minutes, stored and recorded as given with no default filled in here.
            /// </summary>
            public void setConsoleSessionTimeoutMinutes(Nullable<int> value)
            {
                this.vlsi.ConsoleSessionTimeoutMinutes = value;
                this.updates[(this.prefix + "consoleSessionTimeoutMinutes")] = this.vlsi.ConsoleSessionTimeoutMinutes;
            }
        }
        
        /// <summary>
        /// Same recording pattern as the general helper, applied to GlobalSettingsSecurityData.
        /// When reached from GlobalSettingsInfoHelper, its keys are nested under "securityData.".
        /// </summary>
        public class GlobalSettingsSecurityDataHelper
        {
            private GlobalSettingsSecurityData vlsi;
            
            private string prefix;
            
            public IDictionary<string, object> updates;
            
            /// <summary>
            /// Mode names for setMessageSecurityMode, which stores any string without comparing it
            /// to them.
            /// </summary>
            public readonly string MESSAGE_SECURITY_MODE_DISABLED = "DISABLED";
            
            public readonly string MESSAGE_SECURITY_MODE_MIXED = "MIXED";
            
            public readonly string MESSAGE_SECURITY_MODE_ENABLED = "ENABLED";
            
            public readonly string MESSAGE_SECURITY_MODE_ENHANCED = "ENHANCED";
            
            /// <summary>
            /// Status names for getMessageSecurityStatus. This helper has no status setter, so
            /// status never enters updates.
            /// </summary>
            public readonly string MESSAGE_SECURITY_STATUS_READY = "READY";
            
            public readonly string MESSAGE_SECURITY_STATUS_INITIALIZING_ENHANCED = "INITIALIZING_ENHANCED";
            
            public readonly string MESSAGE_SECURITY_STATUS_PENDING_ENHANCED = "PENDING_ENHANCED";
            
            public readonly string MESSAGE_SECURITY_STATUS_LEAVING_ENHANCED = "LEAVING_ENHANCED";
            
            /// <summary>
            /// create adds no defaults, so the fields start at GlobalSettingsSecurityData's own
            /// initial values.
            /// </summary>
            public GlobalSettingsSecurityDataHelper() : 
                    this(GlobalSettingsSecurityDataHelper.create(), null, null)
            {
            }
            
            public GlobalSettingsSecurityDataHelper(GlobalSettingsSecurityData vlsi) : 
                    this(vlsi, null, null)
            {
            }
            
            /// <summary>
            /// Same null handling as the other helpers: a null prefix becomes "" and a null map a
            /// new dictionary.
            /// </summary>
            public GlobalSettingsSecurityDataHelper(GlobalSettingsSecurityData vlsi, string prefix, IDictionary<string, object> updates)
            {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) 
                            ? "" 
                            : prefix);
                this.updates = ((updates == null) 
                            ? new Dictionary<string, object>() 
                            : updates);
            }
            
            public static GlobalSettingsSecurityData create()
            {
                GlobalSettingsSecurityData vlsi = new GlobalSettingsSecurityData();
                return vlsi;
            }
            
            public void setUpdates(IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) 
                            ? new Dictionary<string, object>() 
                            : updates);
            }
            
            public GlobalSettingsSecurityData getDataObject()
            {
                return this.vlsi;
            }
            
            public bool getReauthSecureTunnelAfterInterruption()
            {
                return this.vlsi.ReauthSecureTunnelAfterInterruption;
            }
            
            public void setReauthSecureTunnelAfterInterruption(bool value)
            {
                this.vlsi.ReauthSecureTunnelAfterInterruption = value;
                this.updates[(this.prefix + "reauthSecureTunnelAfterInterruption")] = this.vlsi.ReauthSecureTunnelAfterInterruption;
            }
            
            public string getMessageSecurityMode()
            {
                return this.vlsi.MessageSecurityMode;
            }
            
            /// <summary>
            /// Recorded as "messageSecurityMode" plus prefix, e.g.
            /// "securityData.messageSecurityMode" when nested under a fetched info helper.
            /// </summary>
            public void setMessageSecurityMode(string value)
            {
                this.vlsi.MessageSecurityMode = value;
                this.updates[(this.prefix + "messageSecurityMode")] = this.vlsi.MessageSecurityMode;
            }
            
            /// <summary>
            /// Read-only here. The value comes from the data object and can't be recorded as a
            /// change through this helper.
            /// </summary>
            public string getMessageSecurityStatus()
            {
                return this.vlsi.MessageSecurityStatus;
            }
            
            public bool getEnableIPSecForSecurityServerPairing()
            {
                return this.vlsi.EnableIPSecForSecurityServerPairing;
            }
            
            public void setEnableIPSecForSecurityServerPairing(bool value)
            {
                this.vlsi.EnableIPSecForSecurityServerPairing = value;
                this.updates[(this.prefix + "enableIPSecForSecurityServerPairing")] = this.vlsi.EnableIPSecForSecurityServerPairing;
            }
        }
        
        /// <summary>
        /// Edits the Mirage section's enabled flag and URL. When nested, the keys are
        /// "mirageConfiguration.enabled" and "mirageConfiguration.url".
        /// </summary>
        public class GlobalSettingsMirageConfigurationHelper
        {
            private GlobalSettingsMirageConfiguration vlsi;
            
            private string prefix;
            
            public IDictionary<string, object> updates;
            
            public GlobalSettingsMirageConfigurationHelper() : 
                    this(GlobalSettingsMirageConfigurationHelper.create(), null, null)
            {
            }
            
            public GlobalSettingsMirageConfigurationHelper(GlobalSettingsMirageConfiguration vlsi) : 
                    this(vlsi, null, null)
            {
            }
            
            public GlobalSettingsMirageConfigurationHelper(GlobalSettingsMirageConfiguration vlsi, string prefix, IDictionary<string, object> updates)
            {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) 
                            ? "" 
                            : prefix);
                this.updates = ((updates == null) 
                            ? new Dictionary<string, object>() 
                            : updates);
            }
            
            /// <summary>
            /// Returns a blank object. GlobalSettingsInfoHelper.create uses it so a default info
            /// object has a Mirage section to wrap.
            /// </summary>
            public static GlobalSettingsMirageConfiguration create()
            {
                GlobalSettingsMirageConfiguration vlsi = new GlobalSettingsMirageConfiguration();
                return vlsi;
            }
            
            public void setUpdates(IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) 
                            ? new Dictionary<string, object>() 
                            : updates);
            }
            
            public GlobalSettingsMirageConfiguration getDataObject()
            {
                return this.vlsi;
            }
            
            public bool getEnabled()
            {
                return this.vlsi.Enabled;
            }
            
            public void setEnabled(bool value)
            {
                this.vlsi.Enabled = value;
                this.updates[(this.prefix + "enabled")] = this.vlsi.Enabled;
            }
            
            public string getUrl()
            {
                return this.vlsi.Url;
            }
            
            /// <summary>
            /// Stores any string, null included, and records it under "url" plus prefix.
            /// </summary>
            public void setUrl(string value)
            {
                this.vlsi.Url = value;
                this.updates[(this.prefix + "url")] = this.vlsi.Url;
            }
        }
        
        /// <summary>
        /// Edits the Jmp section, whose only field here is url, recorded as "jmpConfiguration.url"
        /// when nested.
        /// </summary>
        public class GlobalSettingsJmpConfigurationHelper
        {
            private GlobalSettingsJmpConfiguration vlsi;
            
            private string prefix;
            
            public IDictionary<string, object> updates;
            
            public GlobalSettingsJmpConfigurationHelper() : 
                    this(GlobalSettingsJmpConfigurationHelper.create(), null, null)
            {
            }
            
            public GlobalSettingsJmpConfigurationHelper(GlobalSettingsJmpConfiguration vlsi) : 
                    this(vlsi, null, null)
            {
            }
            
            public GlobalSettingsJmpConfigurationHelper(GlobalSettingsJmpConfiguration vlsi, string prefix, IDictionary<string, object> updates)
            {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) 
                            ? "" 
                            : prefix);
                this.updates = ((updates == null) 
                            ? new Dictionary<string, object>() 
                            : updates);
            }
            
            /// <summary>
            /// Blank object. GlobalSettingsInfoHelper.create does not call this, so a default info
            /// object gets no Jmp section from it.
            /// </summary>
            public static GlobalSettingsJmpConfiguration create()
            {
                GlobalSettingsJmpConfiguration vlsi = new GlobalSettingsJmpConfiguration();
                return vlsi;
            }
            
            public void setUpdates(IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) 
                            ? new Dictionary<string, object>() 
                            : updates);
            }
            
            public GlobalSettingsJmpConfiguration getDataObject()
            {
                return this.vlsi;
            }
            
            public string getUrl()
            {
                return this.vlsi.Url;
            }
            
            public void setUrl(string value)
            {
                this.vlsi.Url = value;
                this.updates[(this.prefix + "url")] = this.vlsi.Url;
            }
        }
        
        /// <summary>
        /// Top-level editor over GlobalSettingsInfo. Each nested helper is created on first access,
        /// cached, and given this object's map with a section prefix. That single map collects
        /// edits from every section and is what GlobalSettingsService.update sends.
        /// </summary>
        public class GlobalSettingsInfoHelper
        {
            private GlobalSettingsInfo vlsi;
            
            private string prefix;
            
            public IDictionary<string, object> updates;
            
            /// <summary>
            /// Cached wrappers, null until the matching get helper call. The set methods that take
            /// a plain data object reset them to null, so the next get wraps the new object.
            /// </summary>
            private GlobalSettingsService.GlobalSettingsGeneralDataHelper wrappedGeneralData;
            
            private GlobalSettingsService.GlobalSettingsSecurityDataHelper wrappedSecurityData;
            
            private GlobalSettingsService.GlobalSettingsMirageConfigurationHelper wrappedMirageConfiguration;
            
            private GlobalSettingsService.GlobalSettingsJmpConfigurationHelper wrappedJmpConfiguration;
            
            public GlobalSettingsInfoHelper() : 
                    this(GlobalSettingsInfoHelper.create(), null, null)
            {
            }
            
            public GlobalSettingsInfoHelper(GlobalSettingsInfo vlsi) : 
                    this(vlsi, null, null)
            {
            }
            
            /// <summary>
            /// Built by GlobalSettingsService.read with prefix "" and a new map, so section keys
            /// start directly with "generalData." and the others.
            /// </summary>
            public GlobalSettingsInfoHelper(GlobalSettingsInfo vlsi, string prefix, IDictionary<string, object> updates)
            {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) 
                            ? "" 
                            : prefix);
                this.updates = ((updates == null) 
                            ? new Dictionary<string, object>() 
                            : updates);
            }
            
            /// <summary>
            /// Builds general data with its create defaults plus blank security and Mirage
            /// sections. JmpConfiguration and DataRecoveryPasswordData are not assigned here and
            /// keep GlobalSettingsInfo's own initial values.
            /// </summary>
            public static GlobalSettingsInfo create()
            {
                return new GlobalSettingsInfo
                {
                    GeneralData = GlobalSettingsService.GlobalSettingsGeneralDataHelper.create(),
                    SecurityData = GlobalSettingsService.GlobalSettingsSecurityDataHelper.create(),
                    MirageConfiguration = GlobalSettingsService.GlobalSettingsMirageConfigurationHelper.create()
                };
            }
            
            /// <summary>
            /// Only this helper's map changes. Nested helpers already cached keep the map they were
            /// built with, and later get calls return those same cached helpers, so their edits do
            /// not go into the new map.
            /// </summary>
            public void setUpdates(IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) 
                            ? new Dictionary<string, object>() 
                            : updates);
            }
            
            public GlobalSettingsInfo getDataObject()
            {
                return this.vlsi;
            }
            
            /// <summary>
            /// Returns null if the section is missing, otherwise the same cached helper every time.
            /// Example: with prefix "", calling its setClientSessionTimeoutMinutes(60) records
            /// "generalData.clientSessionTimeoutMinutes"=60 in this object's map.
            /// </summary>
            public GlobalSettingsService.GlobalSettingsGeneralDataHelper getGeneralDataHelper()
            {
                if ((this.vlsi.GeneralData == null))
                {
                    return null;
                }
                // The cache is checked only for null. If GeneralData is replaced through
                // getDataObject instead of setGeneralData, the cached helper keeps wrapping the
                // old object.
                if ((this.wrappedGeneralData == null))
                {
                    this.wrappedGeneralData = new GlobalSettingsService.GlobalSettingsGeneralDataHelper(this.vlsi.GeneralData, (this.prefix + "generalData."), this.updates);
                }
                return this.wrappedGeneralData;
            }
            
            /// <summary>
            /// Passing null clears the section and records a null entry; getGeneralDataHelper then
            /// returns null.
            /// </summary>
            public void setGeneralData(GlobalSettingsGeneralData value)
            {
                this.vlsi.GeneralData = value;
                this.wrappedGeneralData = null;
                // Replacing the whole object records it under the bare key "generalData". Any
                // cached wrappedGeneralData is dropped above, so a new helper wraps the new object.
                this.updates[(this.prefix + "generalData")] = this.vlsi.GeneralData;
            }
            
            /// <summary>
            /// value must be non-null, since its data object is read at once. The helper cached
            /// afterwards is a new one, not value itself, so later edits made through value keep
            /// going into value's own map.
            /// </summary>
            public void setGeneralDataHelper(GlobalSettingsService.GlobalSettingsGeneralDataHelper value)
            {
                this.vlsi.GeneralData = value.getDataObject();
                // The whole object is stored under the bare key. Later field edits through the
                // cached helper add dotted keys next to it in the same map.
                this.updates[(this.prefix + "generalData")] = this.vlsi.GeneralData;
                this.wrappedGeneralData = new GlobalSettingsService.GlobalSettingsGeneralDataHelper(
                   this.vlsi.GeneralData, (this.prefix + "generalData."), this.updates);
                // A new helper over the object is cached on this object's update map. Entries in
                // the given helper's map are not carried over.
                this.wrappedGeneralData.setUpdates(this.updates);
            }
            
            /// <summary>
            /// Same lazy, cached wrapping as getGeneralDataHelper, with the "securityData." prefix
            /// and this object's map.
            /// </summary>
            public GlobalSettingsService.GlobalSettingsSecurityDataHelper getSecurityDataHelper()
            {
                if ((this.vlsi.SecurityData == null))
                {
                    return null;
                }
                if ((this.wrappedSecurityData == null))
                {
                    this.wrappedSecurityData = new GlobalSettingsService.GlobalSettingsSecurityDataHelper(this.vlsi.SecurityData, (this.prefix + "securityData."), this.updates);
                }
                return this.wrappedSecurityData;
            }
            
            /// <summary>
            /// Drops the cached helper so the next getSecurityDataHelper wraps the new object. Null
            /// clears the section.
            /// </summary>
            public void setSecurityData(GlobalSettingsSecurityData value)
            {
                this.vlsi.SecurityData = value;
                this.wrappedSecurityData = null;
                this.updates[(this.prefix + "securityData")] = this.vlsi.SecurityData;
            }
            
            /// <summary>
            /// Like setGeneralDataHelper: value must be non-null, and only its data object is taken
            /// over, under the "securityData" key.
            /// </summary>
            public void setSecurityDataHelper(GlobalSettingsService.GlobalSettingsSecurityDataHelper value)
            {
                this.vlsi.SecurityData = value.getDataObject();
                this.updates[(this.prefix + "securityData")] = this.vlsi.SecurityData;
                this.wrappedSecurityData = new GlobalSettingsService.GlobalSettingsSecurityDataHelper(
                   this.vlsi.SecurityData, (this.prefix + "securityData."), this.updates);
                // Later edits through the cached helper go into this object's map. Entries in the
                // given helper's map are not carried over.
                this.wrappedSecurityData.setUpdates(this.updates);
            }
            
            /// <summary>
            /// Lazy and cached like the other section getters; keys are prefixed
            /// "mirageConfiguration.".
            /// </summary>
            public GlobalSettingsService.GlobalSettingsMirageConfigurationHelper getMirageConfigurationHelper()
            {
                if ((this.vlsi.MirageConfiguration == null))
                {
                    return null;
                }
                if ((this.wrappedMirageConfiguration == null))
                {
                    this.wrappedMirageConfiguration = new GlobalSettingsService.GlobalSettingsMirageConfigurationHelper(this.vlsi.MirageConfiguration, (this.prefix + "mirageConfiguration."), this.updates);
                }
                return this.wrappedMirageConfiguration;
            }
            
            /// <summary>
            /// Records the whole object under "mirageConfiguration" and forgets the cached helper.
            /// </summary>
            public void setMirageConfiguration(GlobalSettingsMirageConfiguration value)
            {
                this.vlsi.MirageConfiguration = value;
                this.wrappedMirageConfiguration = null;
                this.updates[(this.prefix + "mirageConfiguration")] = this.vlsi.MirageConfiguration;
            }
            
            /// <summary>
            /// value must be non-null. Only its data object is kept, and a new prefixed helper on
            /// this map is cached.
            /// </summary>
            public void setMirageConfigurationHelper(GlobalSettingsService.GlobalSettingsMirageConfigurationHelper value)
            {
                this.vlsi.MirageConfiguration = value.getDataObject();
                this.updates[(this.prefix + "mirageConfiguration")] = this.vlsi.MirageConfiguration;
                this.wrappedMirageConfiguration = new GlobalSettingsService.GlobalSettingsMirageConfigurationHelper(
                   this.vlsi.MirageConfiguration, (this.prefix + "mirageConfiguration."), this.updates);
                // Later edits through the cached helper go into this object's map. Entries in the
                // given helper's map are not carried over.
                this.wrappedMirageConfiguration.setUpdates(this.updates);
            }
            
            /// <summary>
            /// This section has no helper. It is read and replaced only as a whole object.
            /// </summary>
            public GlobalSettingsDataRecoveryPasswordData getDataRecoveryPasswordData()
            {
                return this.vlsi.DataRecoveryPasswordData;
            }
            
            /// <summary>
            /// Recorded under "dataRecoveryPasswordData" plus prefix. Field changes made on the
            /// object afterwards are not recorded.
            /// </summary>
            public void setDataRecoveryPasswordData(GlobalSettingsDataRecoveryPasswordData value)
            {
                this.vlsi.DataRecoveryPasswordData = value;
                this.updates[(this.prefix + "dataRecoveryPasswordData")] = this.vlsi.DataRecoveryPasswordData;
            }

            /// <summary>
            /// create does not assign JmpConfiguration, so on a default helper this can return null
            /// until setJmpConfiguration or setJmpConfigurationHelper supplies one.
            /// </summary>
            public GlobalSettingsService.GlobalSettingsJmpConfigurationHelper getJmpConfigurationHelper()
            {
                if ((this.vlsi.JmpConfiguration == null))
                {
                    return null;
                }
                if ((this.wrappedJmpConfiguration == null))
                {
                    this.wrappedJmpConfiguration = new GlobalSettingsService.GlobalSettingsJmpConfigurationHelper(this.vlsi.JmpConfiguration, (this.prefix + "jmpConfiguration."), this.updates);
                }
                return this.wrappedJmpConfiguration;
            }
            
            /// <summary>
            /// Records the whole object under "jmpConfiguration" and clears the cache, so the next
            /// get builds a helper over the new object.
            /// </summary>
            public void setJmpConfiguration(GlobalSettingsJmpConfiguration value)
            {
                this.vlsi.JmpConfiguration = value;
                this.wrappedJmpConfiguration = null;
                this.updates[(this.prefix + "jmpConfiguration")] = this.vlsi.JmpConfiguration;
            }
            
            /// <summary>
            /// value must be non-null. Its data object is taken over, and a new helper prefixed
            /// "jmpConfiguration." on this map is cached.
            /// </summary>
            public void setJmpConfigurationHelper(GlobalSettingsService.GlobalSettingsJmpConfigurationHelper value)
            {
                this.vlsi.JmpConfiguration = value.getDataObject();
                this.updates[(this.prefix + "jmpConfiguration")] = this.vlsi.JmpConfiguration;
                this.wrappedJmpConfiguration = new GlobalSettingsService.GlobalSettingsJmpConfigurationHelper(
                   this.vlsi.JmpConfiguration, (this.prefix + "jmpConfiguration."), this.updates);
                // Later edits through the cached helper go into this object's map. Entries in the
                // given helper's map are not carried over.
                this.wrappedJmpConfiguration.setUpdates(this.updates);
            }
        }
        
        /// <summary>
        /// Edits GlobalPreLogonSettings, which the service fetches with
        /// GlobalSettings_GetPreLogonSettings. Its map is standalone and not part of
        /// GlobalSettingsInfoHelper's, so GlobalSettingsService.update does not take it.
        /// </summary>
        public class GlobalPreLogonSettingsHelper
        {
            private GlobalPreLogonSettings vlsi;
            
            private string prefix;
            
            public IDictionary<string, object> updates;
            
            public static readonly bool DEFAULT_ENABLE_UI_USERNAME_CACHING = true;
            
            public GlobalPreLogonSettingsHelper() : 
                    this(GlobalPreLogonSettingsHelper.create(), null, null)
            {
            }
            
            public GlobalPreLogonSettingsHelper(GlobalPreLogonSettings vlsi) : 
                    this(vlsi, null, null)
            {
            }
            
            public GlobalPreLogonSettingsHelper(GlobalPreLogonSettings vlsi, string prefix, IDictionary<string, object> updates)
            {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) 
                            ? "" 
                            : prefix);
                this.updates = ((updates == null) 
                            ? new Dictionary<string, object>() 
                            : updates);
            }
            
            /// <summary>
            /// Returns a blank object with no defaults applied here.
            /// </summary>
            public static GlobalPreLogonSettings create()
            {
                GlobalPreLogonSettings vlsi = new GlobalPreLogonSettings();
                return vlsi;
            }
            
            public void setUpdates(IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) 
                            ? new Dictionary<string, object>() 
                            : updates);
            }
            
            public GlobalPreLogonSettings getDataObject()
            {
                return this.vlsi;
            }
            
            public Nullable<bool> getEnableUIUsernameCaching()

            {
                return this.vlsi.EnableUIUsernameCaching;
            }
            
            /// <summary>
            /// Nullable, so null is recorded as its own entry, distinct from false, under
            /// "enableUIUsernameCaching" plus prefix.
            /// </summary>
            public void setEnableUIUsernameCaching(Nullable<bool> value)
            {
                this.vlsi.EnableUIUsernameCaching = value;
                this.updates[(this.prefix + "enableUIUsernameCaching")] = this.vlsi.EnableUIUsernameCaching;
            }
        }
        
        /// <summary>
        /// Edits GlobalFeatureSettings, fetched with GlobalSettings_GetFeatureSettings. Its changes
        /// collect in a standalone map like the pre-logon helper's.
        /// </summary>
        public class GlobalFeatureSettingsHelper
        {
            private GlobalFeatureSettings vlsi;
            
            private string prefix;
            
            public IDictionary<string, object> updates;
            
            public static readonly bool DEFAULT_ENABLE_HELPDESK = true;
            
            public GlobalFeatureSettingsHelper() : 
                    this(GlobalFeatureSettingsHelper.create(), null, null)
            {
            }
            
            public GlobalFeatureSettingsHelper(GlobalFeatureSettings vlsi) : 
                    this(vlsi, null, null)
            {
            }
            
            public GlobalFeatureSettingsHelper(GlobalFeatureSettings vlsi, string prefix, IDictionary<string, object> updates)
            {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) 
                            ? "" 
                            : prefix);
                this.updates = ((updates == null) 
                            ? new Dictionary<string, object>() 
                            : updates);
            }
            
            /// <summary>
            /// Returns a blank object. The helpdesk flag keeps the data class's own initial value.
            /// </summary>
            public static GlobalFeatureSettings create()
            {
                GlobalFeatureSettings vlsi = new GlobalFeatureSettings();
                return vlsi;
            }

            public void setUpdates(IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) 
                            ? new Dictionary<string, object>() 
                            : updates);
            }

            public GlobalFeatureSettings getDataObject()
            {
                return this.vlsi;
            }
            
            public Nullable<bool> getEnableHelpdesk()
            {
                return this.vlsi.EnableHelpdesk;
            }
            
            /// <summary>
            /// Nullable, so null is recorded as its own entry under "enableHelpdesk" plus prefix,
            /// separate from false.
            /// </summary>
            public void setEnableHelpdesk(Nullable<bool> value)
            {
                this.vlsi.EnableHelpdesk = value;
                this.updates[(this.prefix + "enableHelpdesk")] = this.vlsi.EnableHelpdesk;
            }
        }
    }
}
