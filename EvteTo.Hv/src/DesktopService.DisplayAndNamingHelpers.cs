/*
 * Wraps settings data objects for desktops, display protocols, overrides and machine naming in
 * helper classes whose setters change the wrapped object and also record each change in an updates
 * dictionary. Each helper holds three things: the data object, a key prefix and that dictionary.
 * Getters for nested objects build child helpers lazily. A child gets the parent's dictionary and
 * the parent's prefix extended by the property name and a dot, so changes at any depth land in one
 * dictionary under dotted keys. Static create methods build data objects with the class defaults
 * through initializers, so nothing is recorded for them, and getDataObject returns the wrapped
 * object itself.
 */
namespace EvteTo.Hv {
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.ServiceModel;
   using EvteTo.Hv;
   public partial class DesktopService {
      public partial class DesktopPCoIPDisplaySettingsHelper {

        /// <summary>
        /// Defaults kept as static readonly fields, so they can be read through the class name
        /// without a helper instance; the resolution default is a plain string token, stored as
        /// given.
        /// </summary>
        public static readonly string DEFAULT_RENDERER3D = "DISABLED";
        public static readonly bool DEFAULT_ENABLE_GRID_VGPUS = false;
        public static readonly int DEFAULT_V_RAM_SIZE_MB = 96;
        public static readonly int DEFAULT_MAX_NUMBER_OF_MONITORS = 2;
        public static readonly string DEFAULT_MAX_RESOLUTION_OF_ANY_ONE_MONITOR = "WUXGA";

        // Property: maxResolutionOfAnyOneMonitor
        public void setMaxResolutionOfAnyOneMonitor(string value) {
            // Writes the value into the wrapped object first and then records what the property
            // returns. Reached through
            // DesktopDisplayProtocolSettingsHelper.getPcoipDisplaySettingsHelper, the prefix is
            // "pcoipDisplaySettings.", so the key becomes
            // "pcoipDisplaySettings.maxResolutionOfAnyOneMonitor". Under a DesktopSettingsHelper
            // it gains one more level:
            // "displayProtocolSettings.pcoipDisplaySettings.maxResolutionOfAnyOneMonitor".
            vlsi.MaxResolutionOfAnyOneMonitor = value;
            // Indexer assignment replaces any earlier entry, so calling the setter twice leaves
            // only the last value under this key.
            updates[prefix + "maxResolutionOfAnyOneMonitor"] = vlsi.MaxResolutionOfAnyOneMonitor;
        }

      }

      /// <summary>
      /// Helper over a DesktopDisplayProtocolSettings object: each setter assigns the property on
      /// vlsi and records it in updates under prefix plus the property name, and the nested
      /// settings object is exposed through a cached child helper that shares the same dictionary.
      /// </summary>
      public class DesktopDisplayProtocolSettingsHelper {
        /// <summary>
        /// The wrapped data object; getDataObject returns this same reference, so edits made
        /// through the helper's setters are visible to whoever holds it.
        /// </summary>
        private DesktopDisplayProtocolSettings vlsi;
        /// <summary>
        /// Prepended to every recorded name; never null after construction and empty for a
        /// top-level helper.
        /// </summary>
        private string prefix;
        /// <summary>
        /// Public and replaceable through setUpdates; child helpers created later receive whatever
        /// dictionary this field holds at that moment.
        /// </summary>
        public System.Collections.Generic.IDictionary<string,object> updates;

        /// <summary>
        /// Protocol names are instance readonly fields, so reading them needs a helper instance;
        /// their values match the strings in DEFAULT_SUPPORTED_DISPLAY_PROTOCOLS.
        /// </summary>
        public readonly string SUPPORTED_DISPLAY_PROTOCOLS_RDP = "RDP";
        public readonly string SUPPORTED_DISPLAY_PROTOCOLS_PCOIP = "PCOIP";
        public readonly string SUPPORTED_DISPLAY_PROTOCOLS_BLAST = "BLAST";

        public readonly string DEFAULT_DISPLAY_PROTOCOL_RDP = "RDP";
        public readonly string DEFAULT_DISPLAY_PROTOCOL_PCOIP = "PCOIP";
        public readonly string DEFAULT_DISPLAY_PROTOCOL_BLAST = "BLAST";

        /// <summary>
        /// create() assigns this array as the supported protocol list of each new data object, in
        /// the order written here.
        /// </summary>
        public static readonly string[] DEFAULT_SUPPORTED_DISPLAY_PROTOCOLS = new string[]{"PCOIP","RDP","BLAST"};
        public static readonly bool DEFAULT_ALLOW_USERS_TO_CHOOSE_PROTOCOL = true;
        public static readonly bool DEFAULT_ENABLE_HTML_ACCESS = false;
        public static readonly bool DEFAULT_ENABLE_COLLABORATION = false;

        /// <summary>
        /// Cached child helper: set by getPcoipDisplaySettingsHelper and
        /// setPcoipDisplaySettingsHelper, cleared by setPcoipDisplaySettings.
        /// </summary>
        DesktopService.DesktopPCoIPDisplaySettingsHelper wrappedPcoipDisplaySettings;

        /// <summary>
        /// Starts from a fresh object built by create(), so the defaults apply and the new
        /// dictionary begins empty.
        /// </summary>
        public DesktopDisplayProtocolSettingsHelper() 
        : this(create(), null, null) { }

        /// <summary>
        /// Wraps an existing object with an empty prefix and a new dictionary, so recorded keys are
        /// bare property names such as "enableHTMLAccess".
        /// </summary>
        public DesktopDisplayProtocolSettingsHelper(DesktopDisplayProtocolSettings vlsi)
        : this(vlsi, null, null) { }

        /// <summary>
        /// Full constructor used for nested helpers: the parent passes its own dictionary and a
        /// dotted prefix, so changes made here appear in the parent's record.
        /// </summary>
        public DesktopDisplayProtocolSettingsHelper(DesktopDisplayProtocolSettings vlsi, 
            string prefix, 
            System.Collections.Generic.IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null)? "" : prefix;
            // A null dictionary is replaced with a new one, so setters can always index into
            // updates; a caller passing its own dictionary sees every change made here.
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
        }

        /// <summary>
        /// Uses an object initializer rather than the setters, so no entries are recorded.
        /// DefaultDisplayProtocol and EnableCollaboration are not assigned, and
        /// PcoipDisplaySettings gets the object returned by that helper's create().
        /// </summary>
        public static DesktopDisplayProtocolSettings create() {
            DesktopDisplayProtocolSettings spec = new DesktopDisplayProtocolSettings()
            {SupportedDisplayProtocols = DEFAULT_SUPPORTED_DISPLAY_PROTOCOLS,AllowUsersToChooseProtocol = DEFAULT_ALLOW_USERS_TO_CHOOSE_PROTOCOL,PcoipDisplaySettings = DesktopService.DesktopPCoIPDisplaySettingsHelper.create(),EnableHTMLAccess = DEFAULT_ENABLE_HTML_ACCESS}
            ;
            return spec;
         }

         /// <summary>
         /// Replaces only this helper's dictionary. A child helper already cached in
         /// wrappedPcoipDisplaySettings keeps the dictionary it was built with, while one created
         /// afterwards gets the new dictionary.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<string,object> updates) {
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
         }

         /// <summary>
         /// Returns the wrapped object itself, not a copy, so it reflects every setter call made
         /// through this helper.
         /// </summary>
         public DesktopDisplayProtocolSettings getDataObject() {
            return vlsi;
         }

        // Property: supportedDisplayProtocols
        public System.Collections.Generic.List<string> getSupportedDisplayProtocols() {
            // Returns a new list on each call: a null array gives an empty list, otherwise a copy,
            // so editing the result changes neither the data object nor the updates record.
            return vlsi.SupportedDisplayProtocols != null ? new List<string>(vlsi.SupportedDisplayProtocols) : new List<string>();
        }


        // Property: defaultDisplayProtocol
        public string getDefaultDisplayProtocol() {
            // Read straight from the object; create() does not assign it.
            return vlsi.DefaultDisplayProtocol;
        }

        public void setDefaultDisplayProtocol(string value) {
            // Recorded under the prefix plus "defaultDisplayProtocol"; the value is not checked
            // against the supported list, so any string is stored.
            vlsi.DefaultDisplayProtocol = value;
            updates[prefix + "defaultDisplayProtocol"] = vlsi.DefaultDisplayProtocol;
        }


        // Property: allowUsersToChooseProtocol
        public bool getAllowUsersToChooseProtocol() {
            return vlsi.AllowUsersToChooseProtocol;
        }

        public void setAllowUsersToChooseProtocol(bool value) {
            // The bool is boxed into the object-valued dictionary; setting true again still
            // records an entry, since the setter never compares with the current value.
            vlsi.AllowUsersToChooseProtocol = value;
            updates[prefix + "allowUsersToChooseProtocol"] = vlsi.AllowUsersToChooseProtocol;
        }


        // Property: pcoipDisplaySettings
        public DesktopService.DesktopPCoIPDisplaySettingsHelper getPcoipDisplaySettingsHelper() {
            // A null nested object yields null rather than a helper, so callers must check before
            // use; set the object first through setPcoipDisplaySettings or
            // setPcoipDisplaySettingsHelper.
            if(vlsi.PcoipDisplaySettings == null) { return null; }
            // The wrapper is cached and built only once. If setPcoipDisplaySettings later replaces
            // the data object, it drops this cached helper, so the next call wraps the new object.
            if(wrappedPcoipDisplaySettings == null) {
                // Example: with this helper's prefix "displayProtocolSettings.", the child prefix
                // is "displayProtocolSettings.pcoipDisplaySettings.", and the child writes into
                // this same updates dictionary.
                wrappedPcoipDisplaySettings = new DesktopService.DesktopPCoIPDisplaySettingsHelper(vlsi.PcoipDisplaySettings, prefix + "pcoipDisplaySettings.", updates);
            }
            return wrappedPcoipDisplaySettings;
        }

        public void setPcoipDisplaySettings(DesktopPCoIPDisplaySettings value) {
            // The whole new object is recorded under the "pcoipDisplaySettings" key, not its
            // individual fields; passing null stores and records null, after which
            // getPcoipDisplaySettingsHelper returns null.
            vlsi.PcoipDisplaySettings = value;
            wrappedPcoipDisplaySettings = null;
            updates[prefix + "pcoipDisplaySettings"] = vlsi.PcoipDisplaySettings;
        }

        /// <summary>
        /// value must not be null, since getDataObject is called on it directly. Entries that value
        /// recorded earlier are not merged into this dictionary; only the whole object under
        /// "pcoipDisplaySettings" marks the change here.
        /// </summary>
        public void setPcoipDisplaySettingsHelper(DesktopService.DesktopPCoIPDisplaySettingsHelper value) {
            vlsi.PcoipDisplaySettings = value.getDataObject();
            updates[prefix + "pcoipDisplaySettings"] = vlsi.PcoipDisplaySettings;
            wrappedPcoipDisplaySettings = new DesktopService.DesktopPCoIPDisplaySettingsHelper(
               vlsi.PcoipDisplaySettings, prefix + "pcoipDisplaySettings.", updates);
            // A new helper over the object is cached under "pcoipDisplaySettings."; the adopted
            // helper keeps its own dictionary.
            wrappedPcoipDisplaySettings.setUpdates(updates);
        }

        // Property: enableHTMLAccess
        public bool getEnableHTMLAccess() {
            return vlsi.EnableHTMLAccess;
        }

        /// <summary>
        /// The key keeps the property's capitalisation, "enableHTMLAccess"; a dictionary created by
        /// these constructors compares keys case-sensitively, so readers must match it exactly.
        /// </summary>
        public void setEnableHTMLAccess(bool value) {
            vlsi.EnableHTMLAccess = value;
            updates[prefix + "enableHTMLAccess"] = vlsi.EnableHTMLAccess;
        }


        // Property: enableCollaboration
        public System.Nullable<bool> getEnableCollaboration() {
            // Nullable, so null means the object carries no value; create() does not assign it.
            return vlsi.EnableCollaboration;
        }

        public void setEnableCollaboration(System.Nullable<bool> value) {
            // A null value is recorded too, so the key appears in updates with a null entry rather
            // than being removed.
            vlsi.EnableCollaboration = value;
            updates[prefix + "enableCollaboration"] = vlsi.EnableCollaboration;
        }

      }

      /// <summary>
      /// Helper over a DesktopAdobeFlashSettings object with two string properties; it follows the
      /// same prefix and shared-dictionary pattern and has no nested helpers.
      /// </summary>
      public class DesktopAdobeFlashSettingsHelper {
        private DesktopAdobeFlashSettings vlsi;
        private string prefix;
        public System.Collections.Generic.IDictionary<string,object> updates;

        /// <summary>
        /// Quality and throttling tokens as instance fields; the setters do not check values
        /// against them, so callers must pass one of these strings themselves.
        /// </summary>
        public readonly string QUALITY_NO_CONTROL = "NO_CONTROL";
        public readonly string QUALITY_LOW = "LOW";
        public readonly string QUALITY_MEDIUM = "MEDIUM";
        public readonly string QUALITY_HIGH = "HIGH";

        public readonly string THROTTLING_DISABLED = "DISABLED";
        public readonly string THROTTLING_CONSERVATIVE = "CONSERVATIVE";
        public readonly string THROTTLING_MODERATE = "MODERATE";
        public readonly string THROTTLING_AGGRESSIVE = "AGGRESSIVE";

        /// <summary>
        /// Used by create(); both equal one of the instance tokens above, NO_CONTROL and DISABLED.
        /// </summary>
        public static readonly string DEFAULT_QUALITY = "NO_CONTROL";
        public static readonly string DEFAULT_THROTTLING = "DISABLED";

        public DesktopAdobeFlashSettingsHelper() 
        : this(create(), null, null) { }

        public DesktopAdobeFlashSettingsHelper(DesktopAdobeFlashSettings vlsi)
        : this(vlsi, null, null) { }

        public DesktopAdobeFlashSettingsHelper(DesktopAdobeFlashSettings vlsi, 
            string prefix, 
            System.Collections.Generic.IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null)? "" : prefix;
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
        }

        /// <summary>
        /// Fills both properties with the defaults through an initializer, so a new helper starts
        /// with no recorded entries.
        /// </summary>
        public static DesktopAdobeFlashSettings create() {
            DesktopAdobeFlashSettings spec = new DesktopAdobeFlashSettings()
            {Quality = DEFAULT_QUALITY,Throttling = DEFAULT_THROTTLING}
            ;
            return spec;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string,object> updates) {
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
         }

         public DesktopAdobeFlashSettings getDataObject() {
            return vlsi;
         }

        // Property: quality
        public string getQuality() {
            return vlsi.Quality;
        }

        /// <summary>
        /// Example: a helper obtained from a DesktopSettingsHelper with an empty prefix records
        /// setQuality("LOW") as "flashSettings.quality" = "LOW".
        /// </summary>
        public void setQuality(string value) {
            vlsi.Quality = value;
            updates[prefix + "quality"] = vlsi.Quality;
        }

        // Property: throttling
        public string getThrottling() {
            return vlsi.Throttling;
        }

        /// <summary>
        /// Stored as given, without a check against the THROTTLING_ tokens.
        /// </summary>
        public void setThrottling(string value) {
            vlsi.Throttling = value;
            updates[prefix + "throttling"] = vlsi.Throttling;
        }

      }

      /// <summary>
      /// Helper over a DesktopMirageConfigurationOverrides object holding a bool, a nullable bool
      /// and a string, each recorded under its own key.
      /// </summary>
      public class DesktopMirageConfigurationOverridesHelper {
        private DesktopMirageConfigurationOverrides vlsi;
        private string prefix;
        public System.Collections.Generic.IDictionary<string,object> updates;

        /// <summary>
        /// Used by create() for OverrideGlobalSetting.
        /// </summary>
        public static readonly bool DEFAULT_OVERRIDE_GLOBAL_SETTING = false;

        public DesktopMirageConfigurationOverridesHelper() 
        : this(create(), null, null) { }

        public DesktopMirageConfigurationOverridesHelper(DesktopMirageConfigurationOverrides vlsi)
        : this(vlsi, null, null) { }

        public DesktopMirageConfigurationOverridesHelper(DesktopMirageConfigurationOverrides vlsi, 
            string prefix, 
            System.Collections.Generic.IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null)? "" : prefix;
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
        }

        /// <summary>
        /// Only OverrideGlobalSetting is assigned; Enabled and Url are not set here.
        /// </summary>
        public static DesktopMirageConfigurationOverrides create() {
            DesktopMirageConfigurationOverrides spec = new DesktopMirageConfigurationOverrides()
            {OverrideGlobalSetting = DEFAULT_OVERRIDE_GLOBAL_SETTING}
            ;
            return spec;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string,object> updates) {
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
         }

         public DesktopMirageConfigurationOverrides getDataObject() {
            return vlsi;
         }

        // Property: overrideGlobalSetting
        public bool getOverrideGlobalSetting() {
            return vlsi.OverrideGlobalSetting;
        }

        /// <summary>
        /// Recorded whether or not Enabled or Url are set; the helper does not link the override
        /// flag to the other two fields.
        /// </summary>
        public void setOverrideGlobalSetting(bool value) {
            vlsi.OverrideGlobalSetting = value;
            updates[prefix + "overrideGlobalSetting"] = vlsi.OverrideGlobalSetting;
        }


        // Property: enabled
        public System.Nullable<bool> getEnabled() {
            return vlsi.Enabled;
        }

        public void setEnabled(System.Nullable<bool> value) {
            vlsi.Enabled = value;
            updates[prefix + "enabled"] = vlsi.Enabled;
        }


        // Property: url
        public string getUrl() {
            return vlsi.Url;
        }

        /// <summary>
        /// The string is stored and recorded as given, including null or empty; no format check
        /// runs here.
        /// </summary>
        public void setUrl(string value) {
            vlsi.Url = value;
            updates[prefix + "url"] = vlsi.Url;
        }

      }

      /// <summary>
      /// Top-level helper over DesktopSettings, with scalar and list properties plus four nested
      /// objects. Each nested object is reachable through a lazily cached child helper that shares
      /// this helper's dictionary under a dotted prefix.
      /// </summary>
      public class DesktopSettingsHelper {
        private DesktopSettings vlsi;
        private string prefix;
        public System.Collections.Generic.IDictionary<string,object> updates;

        /// <summary>
        /// Used by create() for Enabled and Deleting.
        /// </summary>
        public static readonly bool DEFAULT_ENABLED = true;
        public static readonly bool DEFAULT_DELETING = false;
        public static readonly bool DEFAULT_CLIENT_RESTRICTIONS = false;
        /// <summary>
        /// Cached child helpers, one per nested object. Each is null until its getter runs or its
        /// set...Helper method installs one, and the plain set method clears it.
        /// </summary>
        DesktopService.DesktopLogoffSettingsHelper wrappedLogoffSettings;

        DesktopService.DesktopDisplayProtocolSettingsHelper wrappedDisplayProtocolSettings;

        DesktopService.DesktopAdobeFlashSettingsHelper wrappedFlashSettings;

        DesktopService.DesktopMirageConfigurationOverridesHelper wrappedMirageConfigurationOverrides;

        public DesktopSettingsHelper() 
        : this(create(), null, null) { }

        public DesktopSettingsHelper(DesktopSettings vlsi)
        : this(vlsi, null, null) { }

        public DesktopSettingsHelper(DesktopSettings vlsi, 
            string prefix, 
            System.Collections.Generic.IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null)? "" : prefix;
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
        }

        /// <summary>
        /// The new object has Enabled true, Deleting false and a default flash settings object. The
        /// logoff, display protocol and override objects are not assigned here.
        /// </summary>
        public static DesktopSettings create() {
            DesktopSettings spec = new DesktopSettings()
            {Enabled = DEFAULT_ENABLED,Deleting = DEFAULT_DELETING,FlashSettings = DesktopService.DesktopAdobeFlashSettingsHelper.create()}
            ;
            return spec;
         }

         /// <summary>
         /// Swaps only this helper's dictionary. Any of the four cached child helpers keeps
         /// recording into the old one until its nested object is set again, which clears or
         /// rebuilds the cache.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<string,object> updates) {
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
         }

         public DesktopSettings getDataObject() {
            return vlsi;
         }

        // Property: enabled
        public bool getEnabled() {
            return vlsi.Enabled;
        }

        /// <summary>
        /// Example: a fresh DesktopSettingsHelper() calling setEnabled(false) leaves updates
        /// holding the single entry "enabled" = false.
        /// </summary>
        public void setEnabled(bool value) {
            vlsi.Enabled = value;
            updates[prefix + "enabled"] = vlsi.Enabled;
        }


        // Property: deleting
        public bool getDeleting() {
            // Only a getter exists for Deleting in this class, so this helper never records a
            // deleting key.
            return vlsi.Deleting;
        }


        // Property: connectionServerRestrictions
        public System.Collections.Generic.List<string> getConnectionServerRestrictions() {
            // An empty list round-trips: the setter stores null for an empty list, and this getter
            // turns null back into an empty list.
            return vlsi.ConnectionServerRestrictions != null ? new List<string>(vlsi.ConnectionServerRestrictions) : new List<string>();
        }

        /// <summary>
        /// Null and empty inputs both store null, so this setter never leaves an empty array on the
        /// object. Otherwise the items, null items included, are copied in order into a new array,
        /// so later edits to the caller's list do not reach the object. Example: ["a","b"] becomes
        /// a two-element array, while [] records null under "connectionServerRestrictions".
        /// </summary>
        public void setConnectionServerRestrictions(System.Collections.Generic.List<string> value) {
            if (value == null || value.Count == 0) {
                vlsi.ConnectionServerRestrictions = null;
            } else {
                vlsi.ConnectionServerRestrictions = new string[value.Count];
                // wrapperIndex tracks the next slot because foreach gives no index; it ends equal
                // to value.Count.
                int wrapperIndex = 0;
                foreach (string inValue in value) {
                    vlsi.ConnectionServerRestrictions[wrapperIndex] = inValue;
                    wrapperIndex++;
                }
            }
            // Recorded after the branch, so a cleared list is recorded as a null entry rather than
            // skipped.
            updates[prefix + "connectionServerRestrictions"] = vlsi.ConnectionServerRestrictions;
        }


        // Property: logoffSettings
        public DesktopService.DesktopLogoffSettingsHelper getLogoffSettingsHelper() {
            // Returns null when the data object has no logoff settings. The wrapper is cached on
            // first use, and setLogoffSettings clears it, so the next call wraps the new object.
            if(vlsi.LogoffSettings == null) { return null; }
            if(wrappedLogoffSettings == null) {
                // The child's keys start with this helper's prefix plus "logoffSettings.", and it
                // writes into the same dictionary as this helper.
                wrappedLogoffSettings = new DesktopService.DesktopLogoffSettingsHelper(vlsi.LogoffSettings, prefix + "logoffSettings.", updates);
            }
            return wrappedLogoffSettings;
        }

        public void setLogoffSettings(DesktopLogoffSettings value) {
            // Records the whole object under "logoffSettings"; fields changed later through a new
            // child helper add their own dotted keys alongside it.
            vlsi.LogoffSettings = value;
            wrappedLogoffSettings = null;
            updates[prefix + "logoffSettings"] = vlsi.LogoffSettings;
        }

        public void setLogoffSettingsHelper(DesktopService.DesktopLogoffSettingsHelper value) {
            // value must not be null, since getDataObject is called on it directly.
            vlsi.LogoffSettings = value.getDataObject();
            updates[prefix + "logoffSettings"] = vlsi.LogoffSettings;
            wrappedLogoffSettings = new DesktopService.DesktopLogoffSettingsHelper(
               vlsi.LogoffSettings, prefix + "logoffSettings.", updates);
            // The cached helper is a new one over the object, so it records keys such as
            // "logoffSettings.enabled"; the given helper keeps its own dictionary.
            wrappedLogoffSettings.setUpdates(updates);
        }

        // Property: displayProtocolSettings
        public DesktopService.DesktopDisplayProtocolSettingsHelper getDisplayProtocolSettingsHelper() {
            // create() does not assign DisplayProtocolSettings, so this returns null unless it is
            // set. setDisplayProtocolSettings(DesktopDisplayProtocolSettingsHelper.create()) gives
            // a default object to wrap.
            if(vlsi.DisplayProtocolSettings == null) { return null; }
            if(wrappedDisplayProtocolSettings == null) {
                // The child gets this helper's prefix plus "displayProtocolSettings.", and its own
                // pcoip child extends that again, giving three-level keys in one dictionary.
                wrappedDisplayProtocolSettings = new DesktopService.DesktopDisplayProtocolSettingsHelper(vlsi.DisplayProtocolSettings, prefix + "displayProtocolSettings.", updates);
            }
            return wrappedDisplayProtocolSettings;
        }

        public void setDisplayProtocolSettings(DesktopDisplayProtocolSettings value) {
            // Dropping the cached display protocol helper also drops any pcoip child cached inside
            // it, so the next getter call rebuilds both levels over the new object.
            vlsi.DisplayProtocolSettings = value;
            wrappedDisplayProtocolSettings = null;
            updates[prefix + "displayProtocolSettings"] = vlsi.DisplayProtocolSettings;
        }

        public void setDisplayProtocolSettingsHelper(DesktopService.DesktopDisplayProtocolSettingsHelper value) {
            // value must not be null; it is dereferenced for getDataObject before anything is
            // recorded.
            vlsi.DisplayProtocolSettings = value.getDataObject();
            updates[prefix + "displayProtocolSettings"] = vlsi.DisplayProtocolSettings;
            wrappedDisplayProtocolSettings = new DesktopService.DesktopDisplayProtocolSettingsHelper(
               vlsi.DisplayProtocolSettings, prefix + "displayProtocolSettings.", updates);
            // Same rule as the other adopt methods: a new helper over the object is cached under
            // "displayProtocolSettings.".
            wrappedDisplayProtocolSettings.setUpdates(updates);
        }

        // Property: flashSettings
        public DesktopService.DesktopAdobeFlashSettingsHelper getFlashSettingsHelper() {
            // create() fills FlashSettings by default, so this is non-null for helpers built with
            // the no-argument constructor. The cached wrapper is dropped by setFlashSettings.
            if(vlsi.FlashSettings == null) { return null; }
            if(wrappedFlashSettings == null) {
                // The child records quality and throttling under prefix plus "flashSettings.", for
                // example "flashSettings.throttling".
                wrappedFlashSettings = new DesktopService.DesktopAdobeFlashSettingsHelper(vlsi.FlashSettings, prefix + "flashSettings.", updates);
            }
            return wrappedFlashSettings;
        }

        public void setFlashSettings(DesktopAdobeFlashSettings value) {
            // Passing null clears the flash object that create() supplies, and
            // getFlashSettingsHelper then returns null.
            vlsi.FlashSettings = value;
            wrappedFlashSettings = null;
            updates[prefix + "flashSettings"] = vlsi.FlashSettings;
        }

        public void setFlashSettingsHelper(DesktopService.DesktopAdobeFlashSettingsHelper value) {
            // The data object is taken from value and recorded whole. The cached helper is rebuilt
            // rather than reusing value, so value and the cached helper end up as two separate
            // helpers over the flash data.
            vlsi.FlashSettings = value.getDataObject();
            updates[prefix + "flashSettings"] = vlsi.FlashSettings;
            wrappedFlashSettings = new DesktopService.DesktopAdobeFlashSettingsHelper(
               vlsi.FlashSettings, prefix + "flashSettings.", updates);
            // Passes the same dictionary the constructor already received, so the cached helper
            // keeps recording here.
            wrappedFlashSettings.setUpdates(updates);
        }

        // Property: mirageConfigurationOverrides
        public DesktopService.DesktopMirageConfigurationOverridesHelper getMirageConfigurationOverridesHelper() {
            // Null unless an overrides object has been set, since create() does not assign one.
            if(vlsi.MirageConfigurationOverrides == null) { return null; }
            if(wrappedMirageConfigurationOverrides == null) {
                wrappedMirageConfigurationOverrides = new DesktopService.DesktopMirageConfigurationOverridesHelper(vlsi.MirageConfigurationOverrides, prefix + "mirageConfigurationOverrides.", updates);
            }
            return wrappedMirageConfigurationOverrides;
        }

        public void setMirageConfigurationOverrides(DesktopMirageConfigurationOverrides value) {
            // Records the object whole; a null value records a null entry and makes the getter
            // return null.
            vlsi.MirageConfigurationOverrides = value;
            wrappedMirageConfigurationOverrides = null;
            updates[prefix + "mirageConfigurationOverrides"] = vlsi.MirageConfigurationOverrides;
        }

        public void setMirageConfigurationOverridesHelper(DesktopService.DesktopMirageConfigurationOverridesHelper value) {
            // value must not be null, for the same reason as in the other adopt methods.
            vlsi.MirageConfigurationOverrides = value.getDataObject();
            updates[prefix + "mirageConfigurationOverrides"] = vlsi.MirageConfigurationOverrides;
            wrappedMirageConfigurationOverrides = new DesktopService.DesktopMirageConfigurationOverridesHelper(
               vlsi.MirageConfigurationOverrides, prefix + "mirageConfigurationOverrides.", updates);
            wrappedMirageConfigurationOverrides.setUpdates(updates);
        }

        // Property: categoryFolderName
        public string getCategoryFolderName() {
            return vlsi.CategoryFolderName;
        }

        public void setCategoryFolderName(string value) {
            // Stored and recorded as given, null included.
            vlsi.CategoryFolderName = value;
            updates[prefix + "categoryFolderName"] = vlsi.CategoryFolderName;
        }


        // Property: clientRestrictions
        public System.Nullable<bool> getClientRestrictions() {
            return vlsi.ClientRestrictions;
        }

        /// <summary>
        /// Nullable flag that create() does not assign; a null value is recorded under
        /// "clientRestrictions" like any other value.
        /// </summary>
        public void setClientRestrictions(System.Nullable<bool> value) {
            vlsi.ClientRestrictions = value;
            updates[prefix + "clientRestrictions"] = vlsi.ClientRestrictions;
        }


        // Property: shortcutLocations
        public System.Collections.Generic.List<string> getShortcutLocations() {
            // Same copy rule as getConnectionServerRestrictions: null yields an empty list, and
            // the result is detached from the data object.
            return vlsi.ShortcutLocations != null ? new List<string>(vlsi.ShortcutLocations) : new List<string>();
        }

        /// <summary>
        /// Same conversion as setConnectionServerRestrictions. Null or empty stores null; otherwise
        /// the items are copied in order into a new array, and that array is recorded under
        /// "shortcutLocations".
        /// </summary>
        public void setShortcutLocations(System.Collections.Generic.List<string> value) {
            if (value == null || value.Count == 0) {
                vlsi.ShortcutLocations = null;
            } else {
                vlsi.ShortcutLocations = new string[value.Count];
                int wrapperIndex = 0;
                foreach (string inValue in value) {
                    vlsi.ShortcutLocations[wrapperIndex] = inValue;
                    wrapperIndex++;
                }
            }
            updates[prefix + "shortcutLocations"] = vlsi.ShortcutLocations;
        }

      }

      /// <summary>
      /// Helper over DesktopPatternNamingSettings, holding a naming pattern, machine counts and a
      /// provisioning time; setting the provisioning time can also set the minimum machine count.
      /// </summary>
      public class DesktopPatternNamingSettingsHelper {
        private DesktopPatternNamingSettings vlsi;
        private string prefix;
        public System.Collections.Generic.IDictionary<string,object> updates;

        /// <summary>
        /// Used by create(), while DEFAULT_MIN_NUMBER_OF_MACHINES is applied by setProvisioningTime
        /// instead.
        /// </summary>
        public static readonly int DEFAULT_MAX_NUMBER_OF_MACHINES = 1;
        public static readonly int DEFAULT_NUMBER_OF_SPARE_MACHINES = 1;
        /// <summary>
        /// Provisioning tokens as instance fields; setProvisioningTime compares against the literal
        /// "ON_DEMAND", which equals PROVISIONING_TIME_ON_DEMAND.
        /// </summary>
        public readonly string PROVISIONING_TIME_ON_DEMAND = "ON_DEMAND";
        public readonly string PROVISIONING_TIME_UP_FRONT = "UP_FRONT";

        public static readonly string DEFAULT_PROVISIONING_TIME = "UP_FRONT";
        public static readonly int DEFAULT_MIN_NUMBER_OF_MACHINES = 0;

        public DesktopPatternNamingSettingsHelper() 
        : this(create(), null, null) { }

        public DesktopPatternNamingSettingsHelper(DesktopPatternNamingSettings vlsi)
        : this(vlsi, null, null) { }

        public DesktopPatternNamingSettingsHelper(DesktopPatternNamingSettings vlsi, 
            string prefix, 
            System.Collections.Generic.IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null)? "" : prefix;
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
        }

        /// <summary>
        /// Sets max machines to 1, spare machines to 1 and provisioning to "UP_FRONT".
        /// NamingPattern and MinNumberOfMachines are not assigned, and no entries are recorded.
        /// </summary>
        public static DesktopPatternNamingSettings create() {
            DesktopPatternNamingSettings spec = new DesktopPatternNamingSettings()
            {MaxNumberOfMachines = DEFAULT_MAX_NUMBER_OF_MACHINES,NumberOfSpareMachines = DEFAULT_NUMBER_OF_SPARE_MACHINES,ProvisioningTime = DEFAULT_PROVISIONING_TIME}
            ;
            return spec;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string,object> updates) {
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
         }

         public DesktopPatternNamingSettings getDataObject() {
            return vlsi;
         }

        // Property: namingPattern
        public string getNamingPattern() {
            return vlsi.NamingPattern;
        }

        /// <summary>
        /// The pattern text is stored as given; nothing here checks its syntax.
        /// </summary>
        public void setNamingPattern(string value) {
            vlsi.NamingPattern = value;
            updates[prefix + "namingPattern"] = vlsi.NamingPattern;
        }


        // Property: maxNumberOfMachines
        public int getMaxNumberOfMachines() {
            return vlsi.MaxNumberOfMachines;
        }

        /// <summary>
        /// Stored as given, with no range check against NumberOfSpareMachines or
        /// MinNumberOfMachines, so zero or negative values pass through.
        /// </summary>
        public void setMaxNumberOfMachines(int value) {
            vlsi.MaxNumberOfMachines = value;
            updates[prefix + "maxNumberOfMachines"] = vlsi.MaxNumberOfMachines;
        }


        // Property: numberOfSpareMachines
        public int getNumberOfSpareMachines() {
            return vlsi.NumberOfSpareMachines;
        }

        /// <summary>
        /// Stored as given; this helper does not keep it below MaxNumberOfMachines.
        /// </summary>
        public void setNumberOfSpareMachines(int value) {
            vlsi.NumberOfSpareMachines = value;
            updates[prefix + "numberOfSpareMachines"] = vlsi.NumberOfSpareMachines;
        }


        // Property: provisioningTime
        public string getProvisioningTime() {
            return vlsi.ProvisioningTime;
        }

        /// <summary>
        /// Records the time first. For "ON_DEMAND", it then fills a missing minimum with
        /// DEFAULT_MIN_NUMBER_OF_MACHINES through setMinNumberOfMachines, so that key is recorded
        /// too. Example: with no minimum set, setProvisioningTime("ON_DEMAND") leaves
        /// "provisioningTime" = "ON_DEMAND" and "minNumberOfMachines" = 0. A second call records
        /// only "provisioningTime".
        /// </summary>
        public void setProvisioningTime(string value) {
            vlsi.ProvisioningTime = value;
            updates[prefix + "provisioningTime"] = vlsi.ProvisioningTime;
            // The comparison is exact and case-sensitive, and a null value simply fails it;
            // switching back to "UP_FRONT" leaves any minimum in place.
            if("ON_DEMAND".Equals(value)) {
                // An existing minimum, including an explicit 0, is never overwritten.
                if(!vlsi.MinNumberOfMachines.HasValue) {
                    setMinNumberOfMachines(DEFAULT_MIN_NUMBER_OF_MACHINES);
                }
            }        }


        // Property: minNumberOfMachines
        public System.Nullable<int> getMinNumberOfMachines() {
            return vlsi.MinNumberOfMachines;
        }

        /// <summary>
        /// Null clears the minimum and is recorded as a null entry; setProvisioningTime may call
        /// this to fill a default.
        /// </summary>
        public void setMinNumberOfMachines(System.Nullable<int> value) {
            vlsi.MinNumberOfMachines = value;
            updates[prefix + "minNumberOfMachines"] = vlsi.MinNumberOfMachines;
        }

      }

      /// <summary>
      /// Helper over a DesktopSpecifiedName holding a machine name and a user id; its create()
      /// assigns no properties.
      /// </summary>
      public class DesktopSpecifiedNameHelper {
        private DesktopSpecifiedName vlsi;
        private string prefix;
        public System.Collections.Generic.IDictionary<string,object> updates;

        public DesktopSpecifiedNameHelper() 
        : this(create(), null, null) { }

        public DesktopSpecifiedNameHelper(DesktopSpecifiedName vlsi)
        : this(vlsi, null, null) { }

        public DesktopSpecifiedNameHelper(DesktopSpecifiedName vlsi, 
            string prefix, 
            System.Collections.Generic.IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null)? "" : prefix;
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
        }

        public static DesktopSpecifiedName create() {
            DesktopSpecifiedName spec = new DesktopSpecifiedName()
            ;
            return spec;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string,object> updates) {
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
         }

         public DesktopSpecifiedName getDataObject() {
            return vlsi;
         }

        // Property: vmName
        public string getVmName() {
            return vlsi.VmName;
        }

        /// <summary>
        /// Recorded under the prefix plus "vmName"; the name is not checked for uniqueness against
        /// other specified names.
        /// </summary>
        public void setVmName(string value) {
            vlsi.VmName = value;
            updates[prefix + "vmName"] = vlsi.VmName;
        }


        // Property: user
        public UserOrGroupId getUser() {
            return vlsi.User;
        }

        /// <summary>
        /// The UserOrGroupId is stored and recorded without inspecting its contents.
        /// </summary>
        public void setUser(UserOrGroupId value) {
            vlsi.User = value;
            updates[prefix + "user"] = vlsi.User;
        }

      }

      /// <summary>
      /// Helper over DesktopSpecificNamingSpec, holding a list of specified names plus two machine
      /// settings, with defaults equal to those in DesktopSpecificNamingSettingsHelper.
      /// </summary>
      public class DesktopSpecificNamingSpecHelper {
        private DesktopSpecificNamingSpec vlsi;
        private string prefix;
        public System.Collections.Generic.IDictionary<string,object> updates;

        public static readonly bool DEFAULT_START_MACHINES_IN_MAINTENANCE_MODE = false;
        public static readonly int DEFAULT_NUM_UNASSIGNED_MACHINES_KEPT_POWERED_ON = 1;

        public DesktopSpecificNamingSpecHelper() 
        : this(create(), null, null) { }

        public DesktopSpecificNamingSpecHelper(DesktopSpecificNamingSpec vlsi)
        : this(vlsi, null, null) { }

        public DesktopSpecificNamingSpecHelper(DesktopSpecificNamingSpec vlsi, 
            string prefix, 
            System.Collections.Generic.IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null)? "" : prefix;
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
        }

        /// <summary>
        /// Assigns maintenance mode false and one unassigned machine kept powered on.
        /// SpecifiedNames is not assigned, so getSpecifiedNames returns an empty list while it is
        /// null.
        /// </summary>
        public static DesktopSpecificNamingSpec create() {
            DesktopSpecificNamingSpec spec = new DesktopSpecificNamingSpec()
            {StartMachinesInMaintenanceMode = DEFAULT_START_MACHINES_IN_MAINTENANCE_MODE,NumUnassignedMachinesKeptPoweredOn = DEFAULT_NUM_UNASSIGNED_MACHINES_KEPT_POWERED_ON}
            ;
            return spec;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string,object> updates) {
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
         }

         public DesktopSpecificNamingSpec getDataObject() {
            return vlsi;
         }

        // Property: specifiedNames
        public System.Collections.Generic.List<DesktopSpecifiedName> getSpecifiedNames() {
            return vlsi.SpecifiedNames != null ? new List<DesktopSpecifiedName>(vlsi.SpecifiedNames) : new List<DesktopSpecifiedName>();
        }

        /// <summary>
        /// Null or empty stores null. Otherwise entries are copied in order into a new array, with
        /// null entries kept as null. Example: a list of two names gives a two-element array
        /// recorded under "specifiedNames".
        /// </summary>
        public void setSpecifiedNames(System.Collections.Generic.List<DesktopSpecifiedName> value) {
            if (value == null || value.Count == 0) {
                vlsi.SpecifiedNames = null;
            } else {
                vlsi.SpecifiedNames = new DesktopSpecifiedName[value.Count];
                int wrapperIndex = 0;
                foreach (DesktopSpecifiedName inValue in value) {
                    vlsi.SpecifiedNames[wrapperIndex] = inValue;
                    wrapperIndex++;
                }
            }
            updates[prefix + "specifiedNames"] = vlsi.SpecifiedNames;
        }


        // Property: startMachinesInMaintenanceMode
        public bool getStartMachinesInMaintenanceMode() {
            return vlsi.StartMachinesInMaintenanceMode;
        }

        /// <summary>
        /// Recorded even when the value equals the current one, since no comparison is made.
        /// </summary>
        public void setStartMachinesInMaintenanceMode(bool value) {
            vlsi.StartMachinesInMaintenanceMode = value;
            updates[prefix + "startMachinesInMaintenanceMode"] = vlsi.StartMachinesInMaintenanceMode;
        }


        // Property: numUnassignedMachinesKeptPoweredOn
        public int getNumUnassignedMachinesKeptPoweredOn() {
            return vlsi.NumUnassignedMachinesKeptPoweredOn;
        }

        /// <summary>
        /// Stored as given, zero included; nothing compares it with the number of specified names.
        /// </summary>
        public void setNumUnassignedMachinesKeptPoweredOn(int value) {
            vlsi.NumUnassignedMachinesKeptPoweredOn = value;
            updates[prefix + "numUnassignedMachinesKeptPoweredOn"] = vlsi.NumUnassignedMachinesKeptPoweredOn;
        }

      }

      /// <summary>
      /// Helper with the same two machine settings and defaults as DesktopSpecificNamingSpecHelper,
      /// but without a list of specified names.
      /// </summary>
      public class DesktopSpecificNamingSettingsHelper {
        private DesktopSpecificNamingSettings vlsi;
        private string prefix;
        public System.Collections.Generic.IDictionary<string,object> updates;

        public static readonly bool DEFAULT_START_MACHINES_IN_MAINTENANCE_MODE = false;
        public static readonly int DEFAULT_NUM_UNASSIGNED_MACHINES_KEPT_POWERED_ON = 1;

        public DesktopSpecificNamingSettingsHelper() 
        : this(create(), null, null) { }

        public DesktopSpecificNamingSettingsHelper(DesktopSpecificNamingSettings vlsi)
        : this(vlsi, null, null) { }

        public DesktopSpecificNamingSettingsHelper(DesktopSpecificNamingSettings vlsi, 
            string prefix, 
            System.Collections.Generic.IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null)? "" : prefix;
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
        }

        /// <summary>
        /// Same defaults as DesktopSpecificNamingSpecHelper.create(), assigned through an
        /// initializer, so nothing is recorded.
        /// </summary>
        public static DesktopSpecificNamingSettings create() {
            DesktopSpecificNamingSettings spec = new DesktopSpecificNamingSettings()
            {StartMachinesInMaintenanceMode = DEFAULT_START_MACHINES_IN_MAINTENANCE_MODE,NumUnassignedMachinesKeptPoweredOn = DEFAULT_NUM_UNASSIGNED_MACHINES_KEPT_POWERED_ON}
            ;
            return spec;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string,object> updates) {
            this.updates = (updates == null)? new System.Collections.Generic.Dictionary<string,object>() : updates;
         }

         public DesktopSpecificNamingSettings getDataObject() {
            return vlsi;
         }

        // Property: startMachinesInMaintenanceMode
        public bool getStartMachinesInMaintenanceMode() {
            return vlsi.StartMachinesInMaintenanceMode;
        }

        public void setStartMachinesInMaintenanceMode(bool value) {
            vlsi.StartMachinesInMaintenanceMode = value;
            updates[prefix + "startMachinesInMaintenanceMode"] = vlsi.StartMachinesInMaintenanceMode;
        }


        // Property: numUnassignedMachinesKeptPoweredOn
        public int getNumUnassignedMachinesKeptPoweredOn() {
            return vlsi.NumUnassignedMachinesKeptPoweredOn;
        }

        /// <summary>
        /// The key and behaviour match the spec helper's setter, so the two helpers record the same
        /// names under their own prefixes.
        /// </summary>
        public void setNumUnassignedMachinesKeptPoweredOn(int value) {
            vlsi.NumUnassignedMachinesKeptPoweredOn = value;
            updates[prefix + "numUnassignedMachinesKeptPoweredOn"] = vlsi.NumUnassignedMachinesKeptPoweredOn;
        }

      }

      public partial class DesktopVirtualMachineNamingSpecHelper {
        /// <summary>
        /// Wrapped object for this helper, held alongside a prefix and an updates dictionary like
        /// the other helpers here.
        /// </summary>
        private DesktopVirtualMachineNamingSpec vlsi;
        private string prefix;
        public System.Collections.Generic.IDictionary<string,object> updates;

        /// <summary>
        /// Cache field typed to the pattern naming helper, of the same form as the wrapped fields
        /// in DesktopSettingsHelper.
        /// </summary>
        DesktopService.DesktopPatternNamingSettingsHelper wrappedPatternNamingSettings;

        /// <summary>
        /// Cache field typed to the specific naming spec helper.
        /// </summary>
        DesktopService.DesktopSpecificNamingSpecHelper wrappedSpecificNamingSpec;

        /// <summary>
        /// Builds a fresh data object with create() and passes a null prefix and dictionary to the
        /// three-argument constructor, as the other helpers' no-argument constructors do.
        /// </summary>
        public DesktopVirtualMachineNamingSpecHelper() 
        : this(create(), null, null) { }
      }
   }
}
