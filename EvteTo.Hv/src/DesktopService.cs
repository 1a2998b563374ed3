/*
 * Wraps desktop settings objects in helper classes whose setters record every change, and passes
 * desktop operations through to the Desktop endpoint of a Services instance. Each helper holds one
 * data object (vlsi), a key prefix and an updates dictionary. A setter first writes the property
 * on the data object, then stores the value under prefix plus a fixed camel-case key. A helper
 * built with another helper's dictionary and a prefix adds its keys to that shared dictionary.
 * read fetches a DesktopInfo and wraps it in a helper; the caller edits it through setters, and
 * update sends the collected entries to Desktop_Update only when at least one change was recorded.
 */
namespace EvteTo.Hv
{
    using System;
    using System.Collections.Generic;

    public partial class DesktopService
    {
        /// <summary>
        /// Tracks edits to a DesktopBase: Name can only be read here, while DisplayName,
        /// AccessGroup and Description each have a setter that also records the change.
        /// </summary>
        public class DesktopBaseHelper
        {
            /// <summary>
            /// The wrapped data object. Getters read straight from it and setters assign to it, so
            /// getDataObject returns it with every change made through this helper.
            /// </summary>
            private EvteTo.Hv.DesktopBase vlsi;

            /// <summary>
            /// Joined to every recorded key by plain string concatenation, with no separator added.
            /// For example, prefix "base." with setDisplayName produces the key "base.displayName",
            /// but prefix "base" produces "basedisplayName". A null prefix is stored as "", which
            /// leaves keys bare.
            /// </summary>
            private string prefix;
            /// <summary>
            /// Public, so callers can read it or swap it directly. update checks its Count to
            /// decide whether anything needs to be sent. Keys are unique, so setting the same
            /// property twice keeps only the last value.
            /// </summary>
            public System.Collections.Generic.IDictionary<string, object> updates;

            /// <summary>
            /// Starts from a new object built by create(), with an empty prefix and a new empty
            /// dictionary.
            /// </summary>
            public DesktopBaseHelper() : 
                    this(EvteTo.Hv.DesktopService.DesktopBaseHelper.create(), ((string)(null)), ((System.Collections.Generic.IDictionary<string, object>)(null)))
            {
            }

            /// <summary>
            /// Wraps an existing object for editing, with no prefix and a fresh dictionary. The
            /// object's current values are not copied into updates, so only later setter calls are
            /// recorded.
            /// </summary>
            public DesktopBaseHelper(EvteTo.Hv.DesktopBase vlsi) : 
                    this(vlsi, ((string)(null)), ((System.Collections.Generic.IDictionary<string, object>)(null)))
            {
            }

            /// <summary>
            /// Every other constructor chains here. Both null checks run here, so prefix and
            /// updates are never null after construction.
            /// </summary>
            public DesktopBaseHelper(EvteTo.Hv.DesktopBase vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) ? "" : prefix);
                // A dictionary passed in is used as given rather than copied, so later setter
                // calls add entries to the caller's dictionary.
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }

            /// <summary>
            /// Returns a bare DesktopBase with nothing assigned here. The create methods of the
            /// other helpers below fill defaults.
            /// </summary>
            public static EvteTo.Hv.DesktopBase create()
            {
                EvteTo.Hv.DesktopBase o = new EvteTo.Hv.DesktopBase();

                return o;
            }

            /// <summary>
            /// Replaces the target dictionary. Entries recorded before the call stay in the old
            /// dictionary and are not moved. Null is turned into a new empty dictionary, the same
            /// way the constructor handles it.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }

            /// <summary>
            /// Returns the wrapped object itself, including all changes applied through the
            /// setters.
            /// </summary>
            public EvteTo.Hv.DesktopBase getDataObject()
            {
                return vlsi;
            }

            /// <summary>
            /// No setter exists for Name in this helper, so it never appears in updates.
            /// </summary>
            public string getName()
            {
                return vlsi.Name;
            }

            public string getDisplayName()
            {
                return vlsi.DisplayName;
            }

            /// <summary>
            /// The value recorded is read back from the data object after the assignment, so
            /// updates holds whatever the property kept. A null value is still recorded as an entry
            /// with a null value, and it counts toward Count.
            /// </summary>
            public void setDisplayName(string value)
            {
                vlsi.DisplayName = value;
                updates[prefix + "displayName"] = vlsi.DisplayName;
            }

            public EvteTo.Hv.AccessGroupId getAccessGroup()
            {
                return vlsi.AccessGroup;
            }
            /// <summary>
            /// Records the AccessGroupId under the key "accessGroup"; the entry is the same
            /// AccessGroupId instance the data object now holds.
            /// </summary>
            public void setAccessGroup(EvteTo.Hv.AccessGroupId value)
            {
                vlsi.AccessGroup = value;
                updates[prefix + "accessGroup"] = vlsi.AccessGroup;
            }
            public string getDescription()
            {
                return vlsi.Description;
            }

            /// <summary>
            /// Records the new description under "description", replacing any earlier entry for
            /// that key.
            /// </summary>
            public void setDescription(string value)
            {
                vlsi.Description = value;
                updates[prefix + "description"] = vlsi.Description;
            }
        }
        /// <summary>
        /// Tracks edits to a DesktopLogoffSettings. One setter fills a dependent field when the
        /// logoff policy switches to a timed mode.
        /// </summary>
        public class DesktopLogoffSettingsHelper
        {
            private EvteTo.Hv.DesktopLogoffSettings vlsi;

            private string prefix;
            public System.Collections.Generic.IDictionary<string, object> updates;

            /// <summary>
            /// The instance readonly strings name the values accepted for each string setting. The
            /// static DEFAULT_ fields are the values that create() assigns. The setters do not
            /// check incoming values against any of these.
            /// </summary>
            public readonly string POWER_POLICY_TAKE_NO_POWER_ACTION = "TAKE_NO_POWER_ACTION";

            /// <summary>
            /// Holds the same string as POWER_POLICY_TAKE_NO_POWER_ACTION.
            /// </summary>
            public static readonly string DEFAULT_POWER_POLICY = "TAKE_NO_POWER_ACTION";

            public readonly string POWER_POLICY_ALWAYS_POWERED_ON = "ALWAYS_POWERED_ON";

            public readonly string POWER_POLICY_SUSPEND = "SUSPEND";

            public readonly string POWER_POLICY_POWER_OFF = "POWER_OFF";

            public readonly string AUTOMATIC_LOGOFF_POLICY_IMMEDIATELY = "IMMEDIATELY";

            public readonly string AUTOMATIC_LOGOFF_POLICY_NEVER = "NEVER";

            /// <summary>
            /// Holds the same string as AUTOMATIC_LOGOFF_POLICY_NEVER, so a new settings object
            /// starts with logoff turned off.
            /// </summary>
            public static readonly string DEFAULT_AUTOMATIC_LOGOFF_POLICY = "NEVER";

            public readonly string AUTOMATIC_LOGOFF_POLICY_AFTER = "AFTER";

            /// <summary>
            /// Used only by setAutomaticLogoffPolicy, as the minutes value filled in when the
            /// policy becomes "AFTER" and no minutes are set yet.
            /// </summary>
            public static readonly int DEFAULT_AUTOMATIC_LOGOFF_MINUTES = 120;

            public static readonly bool DEFAULT_ALLOW_USERS_TO_RESET_MACHINES = false;

            public static readonly bool DEFAULT_ALLOW_MULTIPLE_SESSIONS_PER_USER = false;

            /// <summary>
            /// DELETE_OR_REFRESH_MACHINE_AFTER_LOGOFF_NEVER and
            /// DEFAULT_DELETE_OR_REFRESH_MACHINE_AFTER_LOGOFF hold the same string, "NEVER".
            /// </summary>
            public readonly string DELETE_OR_REFRESH_MACHINE_AFTER_LOGOFF_NEVER = "NEVER";

            public readonly string DELETE_OR_REFRESH_MACHINE_AFTER_LOGOFF_DELETE = "DELETE";

            public readonly string DELETE_OR_REFRESH_MACHINE_AFTER_LOGOFF_REFRESH = "REFRESH";

            public static readonly string DEFAULT_DELETE_OR_REFRESH_MACHINE_AFTER_LOGOFF = "NEVER";

            /// <summary>
            /// REFRESH_OS_DISK_AFTER_LOGOFF_NEVER and DEFAULT_REFRESH_OS_DISK_AFTER_LOGOFF hold the
            /// same string, "NEVER".
            /// </summary>
            public readonly string REFRESH_OS_DISK_AFTER_LOGOFF_NEVER = "NEVER";

            public readonly string REFRESH_OS_DISK_AFTER_LOGOFF_ALWAYS = "ALWAYS";

            public readonly string REFRESH_OS_DISK_AFTER_LOGOFF_EVERY = "EVERY";

            public readonly string REFRESH_OS_DISK_AFTER_LOGOFF_AT_SIZE = "AT_SIZE";

            public static readonly string DEFAULT_REFRESH_OS_DISK_AFTER_LOGOFF = "NEVER";

            /// <summary>
            /// Starts from create()'s defaults with an empty prefix and its own dictionary. The
            /// defaults are not recorded in updates.
            /// </summary>
            public DesktopLogoffSettingsHelper() : 
                    this(EvteTo.Hv.DesktopService.DesktopLogoffSettingsHelper.create(), ((string)(null)), ((System.Collections.Generic.IDictionary<string, object>)(null)))
            {
            }

            public DesktopLogoffSettingsHelper(EvteTo.Hv.DesktopLogoffSettings vlsi) : 
                    this(vlsi, ((string)(null)), ((System.Collections.Generic.IDictionary<string, object>)(null)))
            {
            }

            /// <summary>
            /// Same normalisation as the other helpers: a null prefix becomes "", and a null
            /// dictionary becomes a new empty one.
            /// </summary>
            public DesktopLogoffSettingsHelper(EvteTo.Hv.DesktopLogoffSettings vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) ? "" : prefix);
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }

            /// <summary>
            /// Sets six properties from the static defaults by assigning them directly, not through
            /// the setters, so none of them reach updates. AutomaticLogoffMinutes,
            /// RefreshPeriodDaysForReplicaOsDisk and RefreshThresholdPercentageForReplicaOsDisk are
            /// not assigned here.
            /// </summary>
            public static EvteTo.Hv.DesktopLogoffSettings create()
            {
                return new EvteTo.Hv.DesktopLogoffSettings {
                    PowerPolicy = EvteTo.Hv.DesktopService.DesktopLogoffSettingsHelper.DEFAULT_POWER_POLICY,
                    AutomaticLogoffPolicy = EvteTo.Hv.DesktopService.DesktopLogoffSettingsHelper.DEFAULT_AUTOMATIC_LOGOFF_POLICY,
                    AllowUsersToResetMachines = EvteTo.Hv.DesktopService.DesktopLogoffSettingsHelper.DEFAULT_ALLOW_USERS_TO_RESET_MACHINES,
                    AllowMultipleSessionsPerUser = EvteTo.Hv.DesktopService.DesktopLogoffSettingsHelper.DEFAULT_ALLOW_MULTIPLE_SESSIONS_PER_USER,
                    DeleteOrRefreshMachineAfterLogoff = EvteTo.Hv.DesktopService.DesktopLogoffSettingsHelper.DEFAULT_DELETE_OR_REFRESH_MACHINE_AFTER_LOGOFF,
                    RefreshOsDiskAfterLogoff = EvteTo.Hv.DesktopService.DesktopLogoffSettingsHelper.DEFAULT_REFRESH_OS_DISK_AFTER_LOGOFF
                };
            }

            /// <summary>
            /// Redirects all later recording to the given dictionary. Null falls back to a fresh
            /// dictionary, and earlier entries stay where they were.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }

            /// <summary>
            /// Returns the wrapped settings object as changed through the setters.
            /// </summary>
            public EvteTo.Hv.DesktopLogoffSettings getDataObject()
            {
                return vlsi;
            }

            public string getPowerPolicy()
            {
                return vlsi.PowerPolicy;
            }

            /// <summary>
            /// Accepts any string, including ones outside the POWER_POLICY_ constants, and records
            /// it under "powerPolicy".
            /// </summary>
            public void setPowerPolicy(string value)
            {
                vlsi.PowerPolicy = value;
                updates[prefix + "powerPolicy"] = vlsi.PowerPolicy;
            }

            public string getAutomaticLogoffPolicy()
            {
                return vlsi.AutomaticLogoffPolicy;
            }

            /// <summary>
            /// Records the policy and then may add a second entry. Trace: the value is "AFTER" and
            /// AutomaticLogoffMinutes has no value, so setAutomaticLogoffMinutes(120) runs and
            /// updates gains both "automaticLogoffPolicy"="AFTER" and "automaticLogoffMinutes"=120.
            /// If minutes were already 30, only the policy entry is added and 30 is kept.
            /// </summary>
            public void setAutomaticLogoffPolicy(string value)
            {
                vlsi.AutomaticLogoffPolicy = value;
                updates[prefix + "automaticLogoffPolicy"] = vlsi.AutomaticLogoffPolicy;
                // Calling Equals on the literal means a null value returns false instead of
                // throwing. The comparison is case-sensitive, so "after" does not trigger the
                // default.
                if ("AFTER".Equals(value))
                {
                    // Add defaults for conditional and default properties.
                    if (!(vlsi.AutomaticLogoffMinutes.HasValue))
                    {
                        // The default goes through the setter, not a direct assignment, so the
                        // filled-in minutes are recorded and sent along with the policy.
                        this.setAutomaticLogoffMinutes(new System.Nullable<int>(DEFAULT_AUTOMATIC_LOGOFF_MINUTES));
                    }
                }
            }

            public System.Nullable<int> getAutomaticLogoffMinutes()
            {
                return vlsi.AutomaticLogoffMinutes;
            }

            /// <summary>
            /// Null is allowed; it clears the minutes on the object and is recorded as an entry
            /// with a null value.
            /// </summary>
            public void setAutomaticLogoffMinutes(System.Nullable<int> value)
            {
                vlsi.AutomaticLogoffMinutes = value;
                updates[prefix + "automaticLogoffMinutes"] = vlsi.AutomaticLogoffMinutes;
            }

            public bool getAllowUsersToResetMachines()
            {
                return vlsi.AllowUsersToResetMachines;
            }

            /// <summary>
            /// A bool is recorded as a boxed value under "allowUsersToResetMachines".
            /// </summary>
            public void setAllowUsersToResetMachines(bool value)
            {
                vlsi.AllowUsersToResetMachines = value;
                updates[prefix + "allowUsersToResetMachines"] = vlsi.AllowUsersToResetMachines;
            }

            public bool getAllowMultipleSessionsPerUser()
            {
                return vlsi.AllowMultipleSessionsPerUser;
            }

            /// <summary>
            /// Records the flag under "allowMultipleSessionsPerUser". Recording the default false
            /// value still adds an entry.
            /// </summary>
            public void setAllowMultipleSessionsPerUser(bool value)
            {
                vlsi.AllowMultipleSessionsPerUser = value;
                updates[prefix + "allowMultipleSessionsPerUser"] = vlsi.AllowMultipleSessionsPerUser;
            }

            public string getDeleteOrRefreshMachineAfterLogoff()
            {
                return vlsi.DeleteOrRefreshMachineAfterLogoff;
            }
            /// <summary>
            /// No validation against the DELETE_OR_REFRESH_ constants; the string is recorded as
            /// given.
            /// </summary>
            public void setDeleteOrRefreshMachineAfterLogoff(string value)
            {
                vlsi.DeleteOrRefreshMachineAfterLogoff = value;
                updates[prefix + "deleteOrRefreshMachineAfterLogoff"] = vlsi.DeleteOrRefreshMachineAfterLogoff;
            }

            public string getRefreshOsDiskAfterLogoff()
            {
                return vlsi.RefreshOsDiskAfterLogoff;
            }

            /// <summary>
            /// Setting "EVERY" or "AT_SIZE" here does not fill the refresh period or threshold.
            /// Those must be set through their own setters.
            /// </summary>
            public void setRefreshOsDiskAfterLogoff(string value)
            {
                vlsi.RefreshOsDiskAfterLogoff = value;
                updates[prefix + "refreshOsDiskAfterLogoff"] = vlsi.RefreshOsDiskAfterLogoff;
            }

            public System.Nullable<int> getRefreshPeriodDaysForReplicaOsDisk()
            {
                return vlsi.RefreshPeriodDaysForReplicaOsDisk;
            }

            /// <summary>
            /// No setter in this class fills this value automatically; only this method writes and
            /// records it.
            /// </summary>
            public void setRefreshPeriodDaysForReplicaOsDisk(System.Nullable<int> value)
            {
                vlsi.RefreshPeriodDaysForReplicaOsDisk = value;
                updates[prefix + "refreshPeriodDaysForReplicaOsDisk"] = vlsi.RefreshPeriodDaysForReplicaOsDisk;
            }

            public System.Nullable<int> getRefreshThresholdPercentageForReplicaOsDisk()
            {
                return vlsi.RefreshThresholdPercentageForReplicaOsDisk;
            }

            /// <summary>
            /// Records the nullable threshold as given. Null is stored as an entry with a null
            /// value.
            /// </summary>
            public void setRefreshThresholdPercentageForReplicaOsDisk(System.Nullable<int> value)
            {
                vlsi.RefreshThresholdPercentageForReplicaOsDisk = value;
                updates[prefix + "refreshThresholdPercentageForReplicaOsDisk"] = vlsi.RefreshThresholdPercentageForReplicaOsDisk;
            }
        }
        public partial class DesktopPCoIPDisplaySettingsHelper
        {
            /// <summary>
            /// The wrapped display settings object. The getters below read from it, and the setters
            /// write through to it before recording.
            /// </summary>
            private EvteTo.Hv.DesktopPCoIPDisplaySettings vlsi;

            private string prefix;
            public System.Collections.Generic.IDictionary<string, object> updates;

            /// <summary>
            /// The instance readonly strings name the values that setRenderer3D checks, except
            /// MANAGE_BY_VSPHERE_CLIENT. That value has no branch there, so it fills nothing.
            /// </summary>
            public readonly string RENDERER3D_MANAGE_BY_VSPHERE_CLIENT = "MANAGE_BY_VSPHERE_CLIENT";

            public readonly string RENDERER3D_AUTOMATIC = "AUTOMATIC";

            public readonly string RENDERER3D_SOFTWARE = "SOFTWARE";

            public readonly string RENDERER3D_HARDWARE = "HARDWARE";

            public readonly string RENDERER3D_DISABLED = "DISABLED";

            /// <summary>
            /// The values that can be stored in MaxResolutionOfAnyOneMonitor. Nothing here checks
            /// incoming values against them.
            /// </summary>
            public readonly string MAX_RESOLUTION_OF_ANY_ONE_MONITOR_WUXGA = "WUXGA";

            public readonly string MAX_RESOLUTION_OF_ANY_ONE_MONITOR_WSXGA_PLUS = "WSXGA_PLUS";

            public readonly string MAX_RESOLUTION_OF_ANY_ONE_MONITOR_WQXGA = "WQXGA";

            public readonly string MAX_RESOLUTION_OF_ANY_ONE_MONITOR_UHD = "UHD";

            /// <summary>
            /// Begins from create()'s values with an empty prefix and a new dictionary.
            /// </summary>
            public DesktopPCoIPDisplaySettingsHelper() : 
                    this(EvteTo.Hv.DesktopService.DesktopPCoIPDisplaySettingsHelper.create(), ((string)(null)), ((System.Collections.Generic.IDictionary<string, object>)(null)))
            {
            }

            public DesktopPCoIPDisplaySettingsHelper(EvteTo.Hv.DesktopPCoIPDisplaySettings vlsi) : 
                    this(vlsi, ((string)(null)), ((System.Collections.Generic.IDictionary<string, object>)(null)))
            {
            }

            /// <summary>
            /// Same null handling as the sibling helpers: prefix falls back to "" and updates to a
            /// new dictionary.
            /// </summary>
            public DesktopPCoIPDisplaySettingsHelper(EvteTo.Hv.DesktopPCoIPDisplaySettings vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) ? "" : prefix);
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }

            /// <summary>
            /// Assigns four properties directly, so they are not recorded. MaxNumberOfMonitors is
            /// wrapped in a Nullable, so an object from here always has a monitor count set, and
            /// the "fill if unset" checks in setRenderer3D skip it.
            /// </summary>
            public static EvteTo.Hv.DesktopPCoIPDisplaySettings create()
            {
                return new EvteTo.Hv.DesktopPCoIPDisplaySettings {
                    Renderer3D = EvteTo.Hv.DesktopService.DesktopPCoIPDisplaySettingsHelper.DEFAULT_RENDERER3D,
                    EnableGRIDvGPUs = EvteTo.Hv.DesktopService.DesktopPCoIPDisplaySettingsHelper.DEFAULT_ENABLE_GRID_VGPUS,
                    MaxNumberOfMonitors = new System.Nullable<int>(EvteTo.Hv.DesktopService.DesktopPCoIPDisplaySettingsHelper.DEFAULT_MAX_NUMBER_OF_MONITORS),
                    MaxResolutionOfAnyOneMonitor = EvteTo.Hv.DesktopService.DesktopPCoIPDisplaySettingsHelper.DEFAULT_MAX_RESOLUTION_OF_ANY_ONE_MONITOR
                };
            }

            /// <summary>
            /// Swaps the dictionary that later setter calls write to. Entries already recorded are
            /// left in the previous dictionary.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }

            public EvteTo.Hv.DesktopPCoIPDisplaySettings getDataObject()
            {
                return vlsi;
            }

            public string getRenderer3D()
            {
                return vlsi.Renderer3D;
            }

            /// <summary>
            /// Records the renderer and then fills dependent settings that are still unset.
            /// HARDWARE, SOFTWARE and AUTOMATIC fill video RAM, monitor count and resolution.
            /// DISABLED fills only monitor count and resolution. Any other value fills nothing. The
            /// four if blocks are separate checks, but each compares against a different literal,
            /// so at most one of them runs.
            /// </summary>
            public void setRenderer3D(string value)
            {
                vlsi.Renderer3D = value;
                updates[prefix + "renderer3D"] = vlsi.Renderer3D;
                // Each fill goes through its own setter, so every default it applies is recorded
                // next to "renderer3D". Values already present are kept as they are.
                if ("HARDWARE".Equals(value))
                {
                    // Add defaults for conditional and default properties.
                    if (!(vlsi.VRamSizeMB.HasValue))
                    {
                        this.setVRamSizeMB(new System.Nullable<int>(DEFAULT_V_RAM_SIZE_MB));
                    }
                    if (!(vlsi.MaxNumberOfMonitors.HasValue))
                    {
                        this.setMaxNumberOfMonitors(new System.Nullable<int>(DEFAULT_MAX_NUMBER_OF_MONITORS));
                    }
                    // MaxResolutionOfAnyOneMonitor is a string, so "unset" here means null rather
                    // than HasValue being false.
                    if ((vlsi.MaxResolutionOfAnyOneMonitor == null))
                    {
                        this.setMaxResolutionOfAnyOneMonitor(DEFAULT_MAX_RESOLUTION_OF_ANY_ONE_MONITOR);
                    }
                }
                // This branch skips video RAM, so an unset VRamSizeMB stays unset and is not
                // recorded.
                if ("DISABLED".Equals(value))
                {
                    // Add defaults for conditional and default properties.
                    if (!(vlsi.MaxNumberOfMonitors.HasValue))
                    {
                        this.setMaxNumberOfMonitors(new System.Nullable<int>(DEFAULT_MAX_NUMBER_OF_MONITORS));
                    }
                    if ((vlsi.MaxResolutionOfAnyOneMonitor == null))
                    {
                        this.setMaxResolutionOfAnyOneMonitor(DEFAULT_MAX_RESOLUTION_OF_ANY_ONE_MONITOR);
                    }
                }
                // Same three fills as the HARDWARE branch, each applied only when the property is
                // still empty.
                if ("SOFTWARE".Equals(value))
                {
                    // Add defaults for conditional and default properties.
                    if (!(vlsi.VRamSizeMB.HasValue))
                    {
                        this.setVRamSizeMB(new System.Nullable<int>(DEFAULT_V_RAM_SIZE_MB));
                    }
                    if (!(vlsi.MaxNumberOfMonitors.HasValue))
                    {
                        this.setMaxNumberOfMonitors(new System.Nullable<int>(DEFAULT_MAX_NUMBER_OF_MONITORS));
                    }
                    if ((vlsi.MaxResolutionOfAnyOneMonitor == null))
                    {
                        this.setMaxResolutionOfAnyOneMonitor(DEFAULT_MAX_RESOLUTION_OF_ANY_ONE_MONITOR);
                    }
                }
                // Same fills as HARDWARE and SOFTWARE. A renderer set to "automatic" in lower case
                // matches none of the branches, because the comparison is case-sensitive.
                if ("AUTOMATIC".Equals(value))
                {
                    // Add defaults for conditional and default properties.
                    if (!(vlsi.VRamSizeMB.HasValue))
                    {
                        this.setVRamSizeMB(new System.Nullable<int>(DEFAULT_V_RAM_SIZE_MB));
                    }
                    if (!(vlsi.MaxNumberOfMonitors.HasValue))
                    {
                        this.setMaxNumberOfMonitors(new System.Nullable<int>(DEFAULT_MAX_NUMBER_OF_MONITORS));
                    }
                    if ((vlsi.MaxResolutionOfAnyOneMonitor == null))
                    {
                        this.setMaxResolutionOfAnyOneMonitor(DEFAULT_MAX_RESOLUTION_OF_ANY_ONE_MONITOR);
                    }
                }
            }

            /// <summary>
            /// Returns the flag as stored; for an object from create() this is the class default.
            /// </summary>
            public bool getEnableGRIDvGPUs()
            {
                return vlsi.EnableGRIDvGPUs;
            }

            public string getVGPUGridProfile()
            {
                return vlsi.VGPUGridProfile;
            }

            /// <summary>
            /// Returns the megabyte value, which setRenderer3D may have filled from the class
            /// default.
            /// </summary>
            public System.Nullable<int> getVRamSizeMB()
            {
                return vlsi.VRamSizeMB;
            }

            /// <summary>
            /// Changes and records only the MB value; VRamSizeKB on the same object is left as it
            /// was.
            /// </summary>
            public void setVRamSizeMB(System.Nullable<int> value)
            {
                vlsi.VRamSizeMB = value;
                updates[prefix + "vRamSizeMB"] = vlsi.VRamSizeMB;
            }

            /// <summary>
            /// Read from its own property. Nothing in this helper derives it from VRamSizeMB or
            /// updates it when that value changes.
            /// </summary>
            public System.Nullable<long> getVRamSizeKB()
            {
                return vlsi.VRamSizeKB;
            }

            public System.Nullable<int> getMaxNumberOfMonitors()
            {
                return vlsi.MaxNumberOfMonitors;
            }

            /// <summary>
            /// Records the monitor count under "maxNumberOfMonitors". setRenderer3D also calls this
            /// when the count is still unset.
            /// </summary>
            public void setMaxNumberOfMonitors(System.Nullable<int> value)
            {
                vlsi.MaxNumberOfMonitors = value;
                updates[prefix + "maxNumberOfMonitors"] = vlsi.MaxNumberOfMonitors;
            }

            /// <summary>
            /// Returns the stored resolution string, which may be null if neither create nor a
            /// setter has set it.
            /// </summary>
            public string getMaxResolutionOfAnyOneMonitor()
            {
                return vlsi.MaxResolutionOfAnyOneMonitor;
            }
        }
        /// <summary>
        /// Each of these factory methods builds a new helper every time it is called, with its own
        /// new data object and empty dictionary. Helpers from different calls therefore share no
        /// state.
        /// </summary>
        public DesktopService.DesktopBaseHelper getDesktopBaseHelper()
        {
            return new DesktopService.DesktopBaseHelper();
        }

        public DesktopService.DesktopLogoffSettingsHelper getDesktopLogoffSettingsHelper()
        {
            return new DesktopService.DesktopLogoffSettingsHelper();
        }

        public DesktopService.DesktopPCoIPDisplaySettingsHelper getDesktopPCoIPDisplaySettingsHelper()
        {
            return new DesktopService.DesktopPCoIPDisplaySettingsHelper();
        }

        public DesktopService.DesktopDisplayProtocolSettingsHelper getDesktopDisplayProtocolSettingsHelper()
        {
            return new DesktopService.DesktopDisplayProtocolSettingsHelper();
        }

        public DesktopService.DesktopAdobeFlashSettingsHelper getDesktopAdobeFlashSettingsHelper()
        {
            return new DesktopService.DesktopAdobeFlashSettingsHelper();
        }

        public DesktopService.DesktopMirageConfigurationOverridesHelper getDesktopMirageConfigurationOverridesHelper()
        {
            return new DesktopService.DesktopMirageConfigurationOverridesHelper();
        }

        public DesktopService.DesktopSettingsHelper getDesktopSettingsHelper()
        {
            return new DesktopService.DesktopSettingsHelper();
        }

        public DesktopService.DesktopPatternNamingSettingsHelper getDesktopPatternNamingSettingsHelper()
        {
            return new DesktopService.DesktopPatternNamingSettingsHelper();
        }

        public DesktopService.DesktopSpecifiedNameHelper getDesktopSpecifiedNameHelper()
        {
            return new DesktopService.DesktopSpecifiedNameHelper();
        }

        public DesktopService.DesktopSpecificNamingSpecHelper getDesktopSpecificNamingSpecHelper()
        {
            return new DesktopService.DesktopSpecificNamingSpecHelper();
        }

        public DesktopService.DesktopSpecificNamingSettingsHelper getDesktopSpecificNamingSettingsHelper()
        {
            return new DesktopService.DesktopSpecificNamingSettingsHelper();
        }

        public DesktopService.DesktopVirtualMachineNamingSpecHelper getDesktopVirtualMachineNamingSpecHelper()
        {
            return new DesktopService.DesktopVirtualMachineNamingSpecHelper();
        }

        public DesktopService.DesktopVirtualMachineNamingSettingsHelper getDesktopVirtualMachineNamingSettingsHelper()
        {
            return new DesktopService.DesktopVirtualMachineNamingSettingsHelper();
        }

        public DesktopService.DesktopBlackoutTimeHelper getDesktopBlackoutTimeHelper()
        {
            return new DesktopService.DesktopBlackoutTimeHelper();
        }

        public DesktopService.DesktopViewStorageAcceleratorSettingsHelper getDesktopViewStorageAcceleratorSettingsHelper()
        {
            return new DesktopService.DesktopViewStorageAcceleratorSettingsHelper();
        }

        public DesktopService.DesktopPersistentDiskSettingsHelper getDesktopPersistentDiskSettingsHelper()
        {
            return new DesktopService.DesktopPersistentDiskSettingsHelper();
        }

        public DesktopService.DesktopNonPersistentDiskSettingsHelper getDesktopNonPersistentDiskSettingsHelper()
        {
            return new DesktopService.DesktopNonPersistentDiskSettingsHelper();
        }

        public DesktopService.DesktopSpaceReclamationSettingsHelper getDesktopSpaceReclamationSettingsHelper()
        {
            return new DesktopService.DesktopSpaceReclamationSettingsHelper();
        }

        public DesktopService.DesktopViewComposerStorageSettingsHelper getDesktopViewComposerStorageSettingsHelper()
        {
            return new DesktopService.DesktopViewComposerStorageSettingsHelper();
        }

        public DesktopService.DesktopVirtualCenterProvisioningDataHelper getDesktopVirtualCenterProvisioningDataHelper()
        {
            return new DesktopService.DesktopVirtualCenterProvisioningDataHelper();
        }

        public DesktopService.DesktopVirtualCenterProvisioningSettingsHelper getDesktopVirtualCenterProvisioningSettingsHelper()
        {
            return new DesktopService.DesktopVirtualCenterProvisioningSettingsHelper();
        }

        public DesktopService.DesktopVirtualCenterNamesDataHelper getDesktopVirtualCenterNamesDataHelper()
        {
            return new DesktopService.DesktopVirtualCenterNamesDataHelper();
        }

        public DesktopService.DesktopPushImageSettingsHelper getDesktopPushImageSettingsHelper()
        {
            return new DesktopService.DesktopPushImageSettingsHelper();
        }

        public DesktopService.DesktopInstantCloneDesktopProvisioningStatusDataHelper getDesktopInstantCloneDesktopProvisioningStatusDataHelper()
        {
            return new DesktopService.DesktopInstantCloneDesktopProvisioningStatusDataHelper();
        }

        public DesktopService.DesktopProvisioningStatusDataHelper getDesktopProvisioningStatusDataHelper()
        {
            return new DesktopService.DesktopProvisioningStatusDataHelper();
        }

        public DesktopService.DesktopVirtualCenterDatastoreSettingsHelper getDesktopVirtualCenterDatastoreSettingsHelper()
        {
            return new DesktopService.DesktopVirtualCenterDatastoreSettingsHelper();
        }

        public DesktopService.DesktopNetworkLabelAssignmentSpecHelper getDesktopNetworkLabelAssignmentSpecHelper()
        {
            return new DesktopService.DesktopNetworkLabelAssignmentSpecHelper();
        }

        public DesktopService.DesktopNetworkInterfaceCardSettingsHelper getDesktopNetworkInterfaceCardSettingsHelper()
        {
            return new DesktopService.DesktopNetworkInterfaceCardSettingsHelper();
        }

        public DesktopService.DesktopVirtualCenterStorageSettingsHelper getDesktopVirtualCenterStorageSettingsHelper()
        {
            return new DesktopService.DesktopVirtualCenterStorageSettingsHelper();
        }

        public DesktopService.DesktopVirtualCenterNetworkingSettingsHelper getDesktopVirtualCenterNetworkingSettingsHelper()
        {
            return new DesktopService.DesktopVirtualCenterNetworkingSettingsHelper();
        }

        public DesktopService.DesktopVirtualCenterManagedCommonSettingsHelper getDesktopVirtualCenterManagedCommonSettingsHelper()
        {
            return new DesktopService.DesktopVirtualCenterManagedCommonSettingsHelper();
        }

        public DesktopService.DesktopNoCustomizationSettingsHelper getDesktopNoCustomizationSettingsHelper()
        {
            return new DesktopService.DesktopNoCustomizationSettingsHelper();
        }

        public DesktopService.DesktopSysprepCustomizationSettingsHelper getDesktopSysprepCustomizationSettingsHelper()
        {
            return new DesktopService.DesktopSysprepCustomizationSettingsHelper();
        }

        public DesktopService.DesktopQuickprepCustomizationSettingsHelper getDesktopQuickprepCustomizationSettingsHelper()
        {
            return new DesktopService.DesktopQuickprepCustomizationSettingsHelper();
        }

        public DesktopService.DesktopCloneprepCustomizationSettingsHelper getDesktopCloneprepCustomizationSettingsHelper()
        {
            return new DesktopService.DesktopCloneprepCustomizationSettingsHelper();
        }

        public DesktopService.DesktopCustomizationSettingsHelper getDesktopCustomizationSettingsHelper()
        {
            return new DesktopService.DesktopCustomizationSettingsHelper();
        }

        public DesktopService.DesktopUserAssignmentHelper getDesktopUserAssignmentHelper()
        {
            return new DesktopService.DesktopUserAssignmentHelper();
        }

        public DesktopService.DesktopAutomatedDesktopSpecHelper getDesktopAutomatedDesktopSpecHelper()
        {
            return new DesktopService.DesktopAutomatedDesktopSpecHelper();
        }

        public DesktopService.DesktopAutomatedDesktopDataHelper getDesktopAutomatedDesktopDataHelper()
        {
            return new DesktopService.DesktopAutomatedDesktopDataHelper();
        }

        public DesktopService.DesktopManualDesktopSpecHelper getDesktopManualDesktopSpecHelper()
        {
            return new DesktopService.DesktopManualDesktopSpecHelper();
        }

        public DesktopService.DesktopManualDesktopDataHelper getDesktopManualDesktopDataHelper()
        {
            return new DesktopService.DesktopManualDesktopDataHelper();
        }

        public DesktopService.DesktopRDSDesktopSpecHelper getDesktopRDSDesktopSpecHelper()
        {
            return new DesktopService.DesktopRDSDesktopSpecHelper();
        }

        public DesktopService.DesktopRDSDesktopDataHelper getDesktopRDSDesktopDataHelper()
        {
            return new DesktopService.DesktopRDSDesktopDataHelper();
        }

        public DesktopService.DesktopGlobalEntitlementDataHelper getDesktopGlobalEntitlementDataHelper()
        {
            return new DesktopService.DesktopGlobalEntitlementDataHelper();
        }

        public DesktopService.DesktopSpecHelper getDesktopSpecHelper()
        {
            return new DesktopService.DesktopSpecHelper();
        }

        public DesktopService.DesktopDeleteSpecHelper getDesktopDeleteSpecHelper()
        {
            return new DesktopService.DesktopDeleteSpecHelper();
        }

        public DesktopService.DesktopSummaryDataHelper getDesktopSummaryDataHelper()
        {
            return new DesktopService.DesktopSummaryDataHelper();
        }

        public DesktopService.DesktopDetailDataHelper getDesktopDetailDataHelper()
        {
            return new DesktopService.DesktopDetailDataHelper();
        }

        public DesktopService.DesktopSummaryViewHelper getDesktopSummaryViewHelper()
        {
            return new DesktopService.DesktopSummaryViewHelper();
        }

        public DesktopService.DesktopDetailViewHelper getDesktopDetailViewHelper()
        {
            return new DesktopService.DesktopDetailViewHelper();
        }

        public DesktopService.DesktopInfoHelper getDesktopInfoHelper()
        {
            return new DesktopService.DesktopInfoHelper();
        }

        public DesktopService.DesktopRefreshSpecHelper getDesktopRefreshSpecHelper()
        {
            return new DesktopService.DesktopRefreshSpecHelper();
        }

        public DesktopService.DesktopRebalanceSpecHelper getDesktopRebalanceSpecHelper()
        {
            return new DesktopService.DesktopRebalanceSpecHelper();
        }

        public DesktopService.DesktopRecomposeSpecHelper getDesktopRecomposeSpecHelper()
        {
            return new DesktopService.DesktopRecomposeSpecHelper();
        }

        public DesktopService.DesktopPushImageSpecHelper getDesktopPushImageSpecHelper()
        {
            return new DesktopService.DesktopPushImageSpecHelper();
        }

        public DesktopService.DesktopManualVirtualMachinesSpecHelper getDesktopManualVirtualMachinesSpecHelper()
        {
            return new DesktopService.DesktopManualVirtualMachinesSpecHelper();
        }

        public DesktopService.DesktopManualVirtualMachineDefinitionHelper getDesktopManualVirtualMachineDefinitionHelper()
        {
            return new DesktopService.DesktopManualVirtualMachineDefinitionHelper();
        }

        public DesktopService.DesktopManualVirtualMachineDataHelper getDesktopManualVirtualMachineDataHelper()
        {
            return new DesktopService.DesktopManualVirtualMachineDataHelper();
        }

        /// <summary>
        /// Fetches the desktop through Desktop_Get. A null result is passed back as null rather
        /// than wrapped, so callers must check for null before editing.
        /// </summary>
        public DesktopService.DesktopInfoHelper read(Services service, EvteTo.Hv.DesktopId entityId)
        {
            EvteTo.Hv.DesktopInfo vlsi = this.Desktop_Get(service, entityId);
            if ((vlsi == null))
            {
                return null;
            }
            return new DesktopService.DesktopInfoHelper(vlsi);
        }
        /// <summary>
        /// Sends only what the helper recorded. When the dictionary is empty no request is made at
        /// all. client must not be null, because its updates are read first.
        /// </summary>
        public void update(Services service, DesktopService.DesktopInfoHelper client)
        {
            if (client.updates.Count != 0)
            {
                // The whole dictionary, including any prefixed keys from helpers sharing it, is
                // turned into map entries for one update call.
                EvteTo.Hv.MapEntry[] updateEntries = EvteTo.Hv.ClientUtils.getUpdates(client.updates);
                // Targets the Id held by the wrapped DesktopInfo. This method does not clear
                // client.updates afterward, so the same entries remain in the dictionary after the
                // call.
                this.Desktop_Update(service, client.getDataObject().Id, updateEntries);
            }
        }
        /// <summary>
        /// Passes the spec to the service's Desktop endpoint and returns the id it produces for the
        /// new desktop.
        /// </summary>
        public EvteTo.Hv.DesktopId Desktop_Create(Services service, EvteTo.Hv.DesktopSpec spec)
        {
            return service.Desktop.Desktop_Create(spec);
        }

        /// <summary>
        /// Forwards a single id; Desktop_GetSummaryViews below takes an array of ids.
        /// </summary>
        public EvteTo.Hv.DesktopSummaryView Desktop_GetSummaryView(Services service, EvteTo.Hv.DesktopId id)
        {
            return service.Desktop.Desktop_GetSummaryView(id);
        }

        public EvteTo.Hv.DesktopSummaryView[] Desktop_GetSummaryViews(Services service, EvteTo.Hv.DesktopId[] ids)
        {
            return service.Desktop.Desktop_GetSummaryViews(ids);
        }

        /// <summary>
        /// Returns the detail view for one desktop, exactly as returned by the endpoint.
        /// </summary>
        public EvteTo.Hv.DesktopDetailView Desktop_GetDetailView(Services service, EvteTo.Hv.DesktopId id)
        {
            return service.Desktop.Desktop_GetDetailView(id);
        }

        /// <summary>
        /// Used by read; its result decides whether read returns null or a helper.
        /// </summary>
        public EvteTo.Hv.DesktopInfo Desktop_Get(Services service, EvteTo.Hv.DesktopId id)
        {
            return service.Desktop.Desktop_Get(id);
        }

        /// <summary>
        /// Called by update with entries built from a helper's dictionary, but it can also be
        /// called directly with prepared entries.
        /// </summary>
        public void Desktop_Update(Services service, EvteTo.Hv.DesktopId id, EvteTo.Hv.MapEntry[] updates)
        {
            service.Desktop.Desktop_Update(id, updates);
        }

        /// <summary>
        /// The delete spec is forwarded unchanged along with the id.
        /// </summary>
        public void Desktop_Delete(Services service, EvteTo.Hv.DesktopId id, EvteTo.Hv.DesktopDeleteSpec spec)
        {
            service.Desktop.Desktop_Delete(id, spec);
        }

        /// <summary>
        /// Adds a single machine; the plural form below takes an array of MachineId.
        /// </summary>
        public void Desktop_AddMachineToManualDesktop(Services service, EvteTo.Hv.DesktopId id, EvteTo.Hv.MachineId machine)
        {
            service.Desktop.Desktop_AddMachineToManualDesktop(id, machine);
        }

        public void Desktop_AddMachinesToManualDesktop(Services service, EvteTo.Hv.DesktopId id, EvteTo.Hv.MachineId[] machines)
        {
            service.Desktop.Desktop_AddMachinesToManualDesktop(id, machines);
        }

        /// <summary>
        /// Removes one machine; the plural form below takes an array.
        /// </summary>
        public void Desktop_RemoveMachineFromManualDesktop(Services service, EvteTo.Hv.DesktopId id, EvteTo.Hv.MachineId machine)
        {
            service.Desktop.Desktop_RemoveMachineFromManualDesktop(id, machine);
        }

        public void Desktop_RemoveMachinesFromManualDesktop(Services service, EvteTo.Hv.DesktopId id, EvteTo.Hv.MachineId[] machines)
        {
            service.Desktop.Desktop_RemoveMachinesFromManualDesktop(id, machines);
        }

        /// <summary>
        /// Adds one machine described by a DesktopSpecifiedName; the plural form below takes an
        /// array of them.
        /// </summary>
        public void Desktop_AddMachineToSpecifiedNamingDesktop(Services service, EvteTo.Hv.DesktopId id, EvteTo.Hv.DesktopSpecifiedName specifiedName)
        {
            service.Desktop.Desktop_AddMachineToSpecifiedNamingDesktop(id, specifiedName);
        }

        public void Desktop_AddMachinesToSpecifiedNamingDesktop(Services service, EvteTo.Hv.DesktopId id, EvteTo.Hv.DesktopSpecifiedName[] specifiedNames)
        {
            service.Desktop.Desktop_AddMachinesToSpecifiedNamingDesktop(id, specifiedNames);
        }

        /// <summary>
        /// Refresh, rebalance and recompose each pass the desktop id with their own spec type.
        /// </summary>
        public void Desktop_Refresh(Services service, EvteTo.Hv.DesktopId id, EvteTo.Hv.DesktopRefreshSpec spec)
        {
            service.Desktop.Desktop_Refresh(id, spec);
        }

        public void Desktop_Rebalance(Services service, EvteTo.Hv.DesktopId id, EvteTo.Hv.DesktopRebalanceSpec spec)
        {
            service.Desktop.Desktop_Rebalance(id, spec);
        }

        public void Desktop_Recompose(Services service, EvteTo.Hv.DesktopId id, EvteTo.Hv.DesktopRecomposeSpec spec)
        {
            service.Desktop.Desktop_Recompose(id, spec);
        }

        /// <summary>
        /// Schedules an image push with the given spec; Desktop_CancelScheduledPushImage takes only
        /// the id.
        /// </summary>
        public void Desktop_SchedulePushImage(Services service, EvteTo.Hv.DesktopId id, EvteTo.Hv.DesktopPushImageSpec spec)
        {
            service.Desktop.Desktop_SchedulePushImage(id, spec);
        }

        public void Desktop_CancelScheduledPushImage(Services service, EvteTo.Hv.DesktopId id)
        {
            service.Desktop.Desktop_CancelScheduledPushImage(id);
        }

        /// <summary>
        /// Returns one DesktopManualVirtualMachineData entry per result from the endpoint for the
        /// definition given.
        /// </summary>
        public EvteTo.Hv.DesktopManualVirtualMachineData[] Desktop_ValidateVmNamesInfo(Services service, EvteTo.Hv.DesktopManualVirtualMachineDefinition manualVirtualMachineDefinition)
        {
            return service.Desktop.Desktop_ValidateVmNamesInfo(manualVirtualMachineDefinition);
        }

        /// <summary>
        /// Looks up a desktop by naming pattern and returns whatever the endpoint returns,
        /// including null, without wrapping it in a helper.
        /// </summary>
        public EvteTo.Hv.DesktopInfo Desktop_GetByNamingPattern(Services service, string namingPattern)
        {
            return service.Desktop.Desktop_GetByNamingPattern(namingPattern);
        }

        /// <summary>
        /// Builds a new reference on every call, with both Type and Value set to "Desktop".
        /// </summary>
        public EvteTo.Hv.ManagedObjectReference getMob()
        {
            return new EvteTo.Hv.ManagedObjectReference() { Type = "Desktop", Value = "Desktop" };
        }

    }
}
