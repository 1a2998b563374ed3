namespace EvteTo.Hv
{
    public partial class DesktopService
    {
        /// <summary>
        /// Wraps one network label assignment and records each change under its property path.
        /// </summary>
        public class DesktopNetworkLabelAssignmentSpecHelper
        {
            private DesktopNetworkLabelAssignmentSpec vlsi;
            private string prefix;
            public System.Collections.Generic.IDictionary<string, object> updates;
    
            /// <summary>
            /// Create a new instance of the DesktopNetworkLabelAssignmentSpec data object on which this helper instance is based.
            ///
            /// This helper can then be used to manipulate the new data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopNetworkLabelAssignmentSpecHelper() : this(create(), null, null)
            {
            }
    
            /// <summary>
            /// Create a new instance optionally overriding the default values of the DesktopNetworkLabelAssignmentSpec data object.
            ///
            /// This helper can then be used to manipulate the data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopNetworkLabelAssignmentSpecHelper(DesktopNetworkLabelAssignmentSpec vlsi) : this(vlsi, null, null)
            {
            }
    
            /// <summary>
            /// No limit to label count.
            /// </summary>
            public readonly string MAX_LABEL_TYPE_UNLIMITED = "UNLIMITED";
    
            /// <summary>
            /// Limit to a given max label count.
            /// </summary>
            public readonly string MAX_LABEL_TYPE_LIMITED = "LIMITED";
            /// <summary>
            /// Helper constructor to overlay this helper over an existing data object, this is intended for complext use cases.
            /// </summary>
            public DesktopNetworkLabelAssignmentSpecHelper(DesktopNetworkLabelAssignmentSpec vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates)
            {
                // The data object is wrapped, not copied, so this helper and any other holder of
                // the object see each other's edits.
                this.vlsi = (vlsi);
                // A null prefix becomes the empty string, so the keys of a top-level helper are
                // bare property names such as "enabled".
                this.prefix = ((prefix == null) ? ("") : (prefix));
                // A map that is passed in is shared by reference, so edits made here appear in the
                // caller's map. Without a map, this helper keeps its own empty one.
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Create a new dataObject instance of class \ref DesktopNetworkLabelAssignmentSpec with all defaults set.
            /// </summary>
            public static DesktopNetworkLabelAssignmentSpec create()
            {
                // Only Enabled gets a default. The label, the label type and the maximum are left
                // unset, so they are null until they are assigned.
                return new DesktopNetworkLabelAssignmentSpec { Enabled = DEFAULT_ENABLED };
            }
    
            /// <summary>
            /// Set the update map to be used inside this helper instance to allow changes to be detected.
            ///
            /// Should only be needed by very advanced use cases.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates)
            {
                // Replaces the map this helper writes to. Entries already recorded in the old map
                // are not moved across.
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// This is the default that create uses for Enabled. The static field is initialized
            /// before create first runs, so the value is already in place.
            /// </summary>
            public static readonly bool DEFAULT_ENABLED = true;
            /// <summary>
            /// Get the wrapped DesktopNetworkLabelAssignmentSpec data object to directly use the API.
            ///
            /// This can then be used to call APIs directly on the data object rather than using the helper API set, this can also be used to optimize by using the direct API when speed is critical at the cost of losing the change tracking.
            /// </summary>
            public DesktopNetworkLabelAssignmentSpec getDataObject()
            {
                // This returns the live object. Changes made on it directly do not reach the
                // update map and so are not sent as edits.
                return vlsi;
            }
    
            /// <summary>
            /// If set to <code>true</code>, then a network label will be applied when virtual desktop is customized.
            /// </summary>
            public bool getEnabled()
            {
                return vlsi.Enabled;
            }
    
            /// <summary>
            /// If set to <code>true</code>, then a network label will be applied when virtual desktop is customized.
            /// </summary>
            public void setEnabled(bool value)
            {
                vlsi.Enabled = value;
                // The value read back from the data object is what gets stored, so the map and the
                // object always agree after a setter runs. Assigning the same value again still
                // records an entry.
                updates[prefix + "enabled"] = vlsi.Enabled;
            }
    
            /// <summary>
            /// Network label to apply. May not be null. May only be null if the controller managing the virtual desktop does not advertise support for network labels.
            /// </summary>
            public NetworkLabelId getNetworkLabel()
            {
                return vlsi.NetworkLabel;
            }
    
            /// <summary>
            /// Network label to apply. May not be null. May only be null if the controller managing the virtual desktop does not advertise support for network labels.
            /// </summary>
            public void setNetworkLabel(NetworkLabelId value)
            {
                vlsi.NetworkLabel = value;
                // Recorded under "networkLabel"; a null label is recorded as null.
                updates[prefix + "networkLabel"] = vlsi.NetworkLabel;
            }
    
            /// <summary>
            /// This property restricts the number of virtual desktops that can apply the network label for the same application or database. Allowed values are <code>UNLIMITED</code> and <code>LIMITED</code>.
            ///
            /// <code>UNLIMITED</code>: Specifies that the network label can be applied to any number of virtual desktops.
            ///
            /// <code>LIMITED</code>: Specifies that the network label can be applied to a limited number of virtual desktops. Specify the <code>maxLabel</code> property to set the limit.
            /// </summary>
            public string getMaxLabelType()
            {
                return vlsi.MaxLabelType;
            }
    
            /// <summary>
            /// This property restricts the number of virtual desktops that can apply the network label for the same application or database. Allowed values are <code>UNLIMITED</code> and <code>LIMITED</code>.
            ///
            /// <code>UNLIMITED</code>: Specifies that the network label can be applied to any number of virtual desktops.
            ///
            /// <code>LIMITED</code>: Specifies that the network label can be applied to a limited number of virtual desktops. Specify the <code>maxLabel</code> property to set the limit.
            /// </summary>
            public void setMaxLabelType(string value)
            {
                vlsi.MaxLabelType = value;
                // Any string is accepted and recorded. Only the constants MAX_LABEL_TYPE_UNLIMITED
                // and MAX_LABEL_TYPE_LIMITED are described for this property.
                updates[prefix + "maxLabelType"] = vlsi.MaxLabelType;
            }
    
            /// <summary>
            /// This property works with the <code>maxLabelType</code> property to set the limit on using a network label.
            ///
            /// <code>UNLIMITED</code>: Leave this property unset
            ///
            /// <code>LIMITED</code>: Set this property to a non-zero positive integer to restrict the number of virtual desktops that can apply the network label to the same application or database.
            /// </summary>
            public int? getMaxLabel()
            {
                return vlsi.MaxLabel;
            }
    
            /// <summary>
            /// This property works with the <code>maxLabelType</code> property to set the limit on using a network label.
            ///
            /// <code>UNLIMITED</code>: Leave this property unset
            ///
            /// <code>LIMITED</code>: Set this property to a non-zero positive integer to restrict the number of virtual desktops that can apply the network label to the same application or database.
            /// </summary>
            public void setMaxLabel(int? value)
            {
                vlsi.MaxLabel = value;
                // A nullable value, so null records that the limit is left unset, as described for
                // the UNLIMITED type.
                updates[prefix + "maxLabel"] = vlsi.MaxLabel;
            }
    
        }    
    
        /// <summary>
        /// Wraps the NIC settings. Its list of label assignments is replaced as a whole and never
        /// edited in place.
        /// </summary>
        public class DesktopNetworkInterfaceCardSettingsHelper
        {
            private DesktopNetworkInterfaceCardSettings vlsi;
            private string prefix;
            public System.Collections.Generic.IDictionary<string, object> updates;
    
            /// <summary>
            /// Create a new instance of the DesktopNetworkInterfaceCardSettings data object on which this helper instance is based.
            ///
            /// This helper can then be used to manipulate the new data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopNetworkInterfaceCardSettingsHelper() : this(create(), null, null)
            {
            }
    
            /// <summary>
            /// Create a new instance optionally overriding the default values of the DesktopNetworkInterfaceCardSettings data object.
            ///
            /// This helper can then be used to manipulate the data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopNetworkInterfaceCardSettingsHelper(DesktopNetworkInterfaceCardSettings vlsi) : this(vlsi, null, null)
            {
            }
            /// <summary>
            /// Helper constructor to overlay this helper over an existing data object, this is intended for complext use cases.
            /// </summary>
            public DesktopNetworkInterfaceCardSettingsHelper(DesktopNetworkInterfaceCardSettings vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.vlsi = (vlsi);
                this.prefix = ((prefix == null) ? ("") : (prefix));
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Create a new dataObject instance of class \ref DesktopNetworkInterfaceCardSettings with all defaults set.
            /// </summary>
            public static DesktopNetworkInterfaceCardSettings create()
            {
                // No defaults are set, so every property starts as the type's default value.
                DesktopNetworkInterfaceCardSettings vlsi = new DesktopNetworkInterfaceCardSettings();
                return vlsi;
            }
    
            /// <summary>
            /// Set the update map to be used inside this helper instance to allow changes to be detected.
            ///
            /// Should only be needed by very advanced use cases.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Get the wrapped DesktopNetworkInterfaceCardSettings data object to directly use the API.
            ///
            /// This can then be used to call APIs directly on the data object rather than using the helper API set, this can also be used to optimize by using the direct API when speed is critical at the cost of losing the change tracking.
            /// </summary>
            public DesktopNetworkInterfaceCardSettings getDataObject()
            {
                return vlsi;
            }
    
            /// <summary>
            /// Network Interface Card name to which network label assignment settings are to be applied.
            ///
            /// May be null, in which case network label assignment settings will not be applied to any NIC.
            /// </summary>
            public NetworkInterfaceCardId getNic()
            {
                return vlsi.Nic;
            }
    
            /// <summary>
            /// Network Interface Card name to which network label assignment settings are to be applied.
            ///
            /// May be null, in which case network label assignment settings will not be applied to any NIC.
            /// </summary>
            public void setNic(NetworkInterfaceCardId value)
            {
                vlsi.Nic = value;
                // A null NIC is recorded as null under "nic".
                updates[prefix + "nic"] = vlsi.Nic;
            }
    
            /// <summary>
            /// List of network label assignment settings that specify network labels to be applied to virtual desktops of a desktop pool.
            /// </summary>
            public System.Collections.Generic.List<DesktopNetworkLabelAssignmentSpec> getNetworkLabelAssignmentSpecs()
            {
                // Returns a new list built from the array each time. Adding to it or removing from
                // it changes neither the data object nor the map; pass the list back to the setter
                // for that. When the array is null, an empty list is returned, never null.
                System.Collections.Generic.List<DesktopNetworkLabelAssignmentSpec> arrayList = new System.Collections.Generic.List<DesktopNetworkLabelAssignmentSpec>();
    
                if(vlsi.NetworkLabelAssignmentSpecs == null)
                {
                    return arrayList;
                }
                foreach (DesktopNetworkLabelAssignmentSpec o in vlsi.NetworkLabelAssignmentSpecs)
                {
                    arrayList.Add(o);
                }
                return arrayList;
            }
    
            /// <summary>
            /// List of network label assignment settings that specify network labels to be applied to virtual desktops of a desktop pool.
            /// </summary>
            public void setNetworkLabelAssignmentSpecs(System.Collections.Generic.List<DesktopNetworkLabelAssignmentSpec> value)
            {
                // A null list and an empty list are both stored as null, so the update map records
                // null in both cases, never an empty array.
                if(value == null || value.Count == 0) 
                {
                    vlsi.NetworkLabelAssignmentSpecs = null;
                }
                else
                {
                    // The array is sized from the list count and filled in list order. The
                    // elements are the same references the caller passed in, not copies.
                    vlsi.NetworkLabelAssignmentSpecs = new DesktopNetworkLabelAssignmentSpec[value.Count];
                    int i = 0;
                    foreach (DesktopNetworkLabelAssignmentSpec o in value)
                    {
                        vlsi.NetworkLabelAssignmentSpecs[i] = o;
                        i++;
                    };
                }
                // The whole array is recorded as one entry. Single elements are not tracked, so a
                // later change to an element is not seen by the map.
                updates[prefix + "networkLabelAssignmentSpecs"] = vlsi.NetworkLabelAssignmentSpecs;
            }
    
        }    
    
        public partial class DesktopVirtualCenterDatastoreSettingsHelper
        {
            public static readonly bool DEFAULT_SDRS_CLUSTER = false;
    
            /// <summary>
            /// Indicates whether selected datastore is a datastore cluster. This property is not required. If the value for this property is unset then it is assumed that selected datastore(s) is normal datastore.
            /// </summary>
            public void setSdrsCluster(bool? value)
            {
                // The value is nullable, so null is recorded, and it stands for a normal datastore
                // as the summary describes. DEFAULT_SDRS_CLUSTER is not applied by this setter.
                vlsi.SdrsCluster = value;
                updates[prefix + "sdrsCluster"] = vlsi.SdrsCluster;
            }
    
            /// <summary>
            /// The level of provisioning of virtual desktops on datastore.
            /// 
            /// This option sets the percentage of storage that may be provisioned.
            /// </summary>
            public string getStorageOvercommit()
            {
                return vlsi.StorageOvercommit;
            }
    
            /// <summary>
            /// The level of provisioning of virtual desktops on datastore.
            /// 
            /// This option sets the percentage of storage that may be provisioned.
            /// </summary>
            public void setStorageOvercommit(string value)
            {
                vlsi.StorageOvercommit = value;
                // The value is stored as given. DEFAULT_STORAGE_OVERCOMMIT holds "CONSERVATIVE".
                updates[prefix + "storageOvercommit"] = vlsi.StorageOvercommit;
            }
            public static readonly string DEFAULT_STORAGE_OVERCOMMIT = "CONSERVATIVE";
        }    
    
        /// <summary>
        /// Wraps the storage settings. Its nested composer and accelerator settings can be edited
        /// through child helpers that share this map.
        /// </summary>
        public class DesktopVirtualCenterStorageSettingsHelper
        {
            private DesktopVirtualCenterStorageSettings vlsi;
            private string prefix;
            public System.Collections.Generic.IDictionary<string, object> updates;
    
            /// <summary>
            /// Create a new instance of the DesktopVirtualCenterStorageSettings data object on which this helper instance is based.
            ///
            /// This helper can then be used to manipulate the new data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopVirtualCenterStorageSettingsHelper() : this(create(), null, null)
            {
            }
    
            /// <summary>
            /// Create a new instance optionally overriding the default values of the DesktopVirtualCenterStorageSettings data object.
            ///
            /// This helper can then be used to manipulate the data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopVirtualCenterStorageSettingsHelper(DesktopVirtualCenterStorageSettings vlsi) : this(vlsi, null, null)
            {
            }
            /// <summary>
            /// Helper constructor to overlay this helper over an existing data object, this is intended for complext use cases.
            /// </summary>
            public DesktopVirtualCenterStorageSettingsHelper(DesktopVirtualCenterStorageSettings vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.vlsi = (vlsi);
                this.prefix = ((prefix == null) ? ("") : (prefix));
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Create a new dataObject instance of class \ref DesktopVirtualCenterStorageSettings with all defaults set.
            /// </summary>
            public static DesktopVirtualCenterStorageSettings create()
            {
                // A new storage object starts with UseVSan set to false and with default
                // accelerator settings, so getViewStorageAcceleratorSettingsHelper returns a
                // helper straight away. The composer settings stay null.
                return new DesktopVirtualCenterStorageSettings { UseVSan = DEFAULT_USE_V_SAN, ViewStorageAcceleratorSettings = DesktopViewStorageAcceleratorSettingsHelper.create() };
            }
    
            /// <summary>
            /// Set the update map to be used inside this helper instance to allow changes to be detected.
            ///
            /// Should only be needed by very advanced use cases.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            public static readonly bool DEFAULT_USE_V_SAN = false;
            /// <summary>
            /// Get the wrapped DesktopVirtualCenterStorageSettings data object to directly use the API.
            ///
            /// This can then be used to call APIs directly on the data object rather than using the helper API set, this can also be used to optimize by using the direct API when speed is critical at the cost of losing the change tracking.
            /// </summary>
            public DesktopVirtualCenterStorageSettings getDataObject()
            {
                return vlsi;
            }
    
            /// <summary>
            /// The location where the desktop disk files are stored for a specific vCenter.
            /// </summary>
            public System.Collections.Generic.List<DesktopVirtualCenterDatastoreSettings> getDatastores()
            {
                // Always a fresh list, empty when no datastores are set. Editing it has no effect
                // until it is passed to setDatastores.
                System.Collections.Generic.List<DesktopVirtualCenterDatastoreSettings> arrayList = new System.Collections.Generic.List<DesktopVirtualCenterDatastoreSettings>();
    
                if(vlsi.Datastores == null)
                {
                    return arrayList;
                }
                foreach (DesktopVirtualCenterDatastoreSettings o in vlsi.Datastores)
                {
                    arrayList.Add(o);
                }
                return arrayList;
            }
    
            /// <summary>
            /// The location where the desktop disk files are stored for a specific vCenter.
            /// </summary>
            public void setDatastores(System.Collections.Generic.List<DesktopVirtualCenterDatastoreSettings> value)
            {
                // An empty list clears the property to null, just as null does, and the map
                // records that null under "datastores".
                if(value == null || value.Count == 0) 
                {
                    vlsi.Datastores = null;
                }
                else
                {
                    // The elements are copied into a new array in list order. The datastore
                    // objects themselves are shared with the caller's list.
                    vlsi.Datastores = new DesktopVirtualCenterDatastoreSettings[value.Count];
                    int i = 0;
                    foreach (DesktopVirtualCenterDatastoreSettings o in value)
                    {
                        vlsi.Datastores[i] = o;
                        i++;
                    };
                }
                updates[prefix + "datastores"] = vlsi.Datastores;
            }
    
            /// <summary>
            /// Use vSphere Virtual SAN storage for all virtual desktop disk images.
            /// </summary>
            public bool getUseVSan()
            {
                return vlsi.UseVSan;
            }
    
            /// <summary>
            /// Use vSphere Virtual SAN storage for all virtual desktop disk images.
            /// </summary>
            public void setUseVSan(bool value)
            {
                vlsi.UseVSan = value;
                // Recorded under "useVSan".
                updates[prefix + "useVSan"] = vlsi.UseVSan;
            }
    
            private DesktopViewComposerStorageSettingsHelper wrappedViewComposerStorageSettings;
            public DesktopViewComposerStorageSettingsHelper getViewComposerStorageSettingsHelper()
            {
                // Returns null rather than creating the settings, so a caller must first assign
                // them with one of the setters before editing through a helper.
                if(vlsi.ViewComposerStorageSettings == null)
                {
                    return null;
                }
                if(wrappedViewComposerStorageSettings == null)
                {
                    // The child helper shares this helper's update map and extends the prefix with
                    // the property name and a dot. With an empty prefix, a child setter for "xyz"
                    // writes "viewComposerStorageSettings.xyz"; with a prefix of "storage." it
                    // writes "storage.viewComposerStorageSettings.xyz". Because the wrapper is
                    // built once and cached, repeated calls return the same helper instance.
                    wrappedViewComposerStorageSettings = new DesktopViewComposerStorageSettingsHelper(vlsi.ViewComposerStorageSettings, prefix+"viewComposerStorageSettings.", updates);
                }
                return wrappedViewComposerStorageSettings;
            }
    
            /// <summary>
            /// The location where the replica disk is stored for a given vCenter.
            /// 
            /// This option cannot be changed after the desktop pool is created. However, you can edit the storage properties of individual replica disks to move the file either to a datastore on the same ESXi host or to a different datastore.
            /// </summary>
            public void setViewComposerStorageSettings(DesktopViewComposerStorageSettings value)
            {
                vlsi.ViewComposerStorageSettings = value;
                wrappedViewComposerStorageSettings = null;
                // Records the whole object under the plain key. A helper already cached by
                // getViewComposerStorageSettingsHelper is dropped above.
                updates[prefix + "viewComposerStorageSettings"] = vlsi.ViewComposerStorageSettings;
            }
    
            /// <summary>
            /// The location where the replica disk is stored for a given vCenter.
            /// 
            /// This option cannot be changed after the desktop pool is created. However, you can edit the storage properties of individual replica disks to move the file either to a datastore on the same ESXi host or to a different datastore.
            /// </summary>
            public void setViewComposerStorageSettingsHelper(DesktopViewComposerStorageSettingsHelper value)
            {
                // The value must not be null, because getDataObject is called on it straight away.
                // The helper's data object becomes this property, and the change is recorded under
                // the plain property key.
                vlsi.ViewComposerStorageSettings = value.getDataObject();
                updates[prefix + "viewComposerStorageSettings"] = vlsi.ViewComposerStorageSettings;
                wrappedViewComposerStorageSettings = new DesktopViewComposerStorageSettingsHelper(
                   vlsi.ViewComposerStorageSettings, prefix+"viewComposerStorageSettings.", updates);
                // The cached helper is a new one over the object under
                // "viewComposerStorageSettings.", so its edits land in the same map as this
                // helper's own edits.
                wrappedViewComposerStorageSettings.setUpdates(updates);
            }
            private DesktopViewStorageAcceleratorSettingsHelper wrappedViewStorageAcceleratorSettings;
            public DesktopViewStorageAcceleratorSettingsHelper getViewStorageAcceleratorSettingsHelper()
            {
                if(vlsi.ViewStorageAcceleratorSettings == null)
                {
                    return null;
                }
                if(wrappedViewStorageAcceleratorSettings == null)
                {
                    // Built with a prefix of "viewStorageAcceleratorSettings." and the shared map,
                    // so a nested edit is recorded as a dotted path under this helper's prefix. It
                    // is created only once; later calls reuse it.
                    wrappedViewStorageAcceleratorSettings = new DesktopViewStorageAcceleratorSettingsHelper(vlsi.ViewStorageAcceleratorSettings, prefix+"viewStorageAcceleratorSettings.", updates);
                }
                return wrappedViewStorageAcceleratorSettings;
            }
    
            /// <summary>
            /// Settings of View Storage Accelerator that are applicable across all desktops of a virtual desktop pool which are being provisioned in a vCenter.
            /// 
            /// View Storage Accelerator improves virtual desktop provisioning times by using a digest that contains pre-computed values. This option is enabled by default whenever it is supported.
            /// </summary>
            public void setViewStorageAcceleratorSettings(DesktopViewStorageAcceleratorSettings value)
            {
                vlsi.ViewStorageAcceleratorSettings = value;
                wrappedViewStorageAcceleratorSettings = null;
                // Records the whole settings object under the plain key
                // "viewStorageAcceleratorSettings" with this helper's prefix.
                updates[prefix + "viewStorageAcceleratorSettings"] = vlsi.ViewStorageAcceleratorSettings;
            }
    
            /// <summary>
            /// Settings of View Storage Accelerator that are applicable across all desktops of a virtual desktop pool which are being provisioned in a vCenter.
            /// 
            /// View Storage Accelerator improves virtual desktop provisioning times by using a digest that contains pre-computed values. This option is enabled by default whenever it is supported.
            /// </summary>
            public void setViewStorageAcceleratorSettingsHelper(DesktopViewStorageAcceleratorSettingsHelper value)
            {
                // The value must not be null. The adopted helper's data object replaces the
                // current settings, and that whole object is recorded as one update.
                vlsi.ViewStorageAcceleratorSettings = value.getDataObject();
                updates[prefix + "viewStorageAcceleratorSettings"] = vlsi.ViewStorageAcceleratorSettings;
                wrappedViewStorageAcceleratorSettings = new DesktopViewStorageAcceleratorSettingsHelper(
                   vlsi.ViewStorageAcceleratorSettings, prefix+"viewStorageAcceleratorSettings.", updates);
                // The cached helper is a new one over that object, writing into this map under
                // "viewStorageAcceleratorSettings.".
                wrappedViewStorageAcceleratorSettings.setUpdates(updates);
            }
    
        }    
    
        /// <summary>
        /// Wraps the per-vCenter networking settings, which consist of the set of NIC settings.
        /// </summary>
        public class DesktopVirtualCenterNetworkingSettingsHelper
        {
            private DesktopVirtualCenterNetworkingSettings vlsi;
            private string prefix;
            public System.Collections.Generic.IDictionary<string, object> updates;
    
            /// <summary>
            /// Create a new instance of the DesktopVirtualCenterNetworkingSettings data object on which this helper instance is based.
            ///
            /// This helper can then be used to manipulate the new data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopVirtualCenterNetworkingSettingsHelper() : this(create(), null, null)
            {
            }
    
            /// <summary>
            /// Create a new instance optionally overriding the default values of the DesktopVirtualCenterNetworkingSettings data object.
            ///
            /// This helper can then be used to manipulate the data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopVirtualCenterNetworkingSettingsHelper(DesktopVirtualCenterNetworkingSettings vlsi) : this(vlsi, null, null)
            {
            }
            /// <summary>
            /// Helper constructor to overlay this helper over an existing data object, this is intended for complext use cases.
            /// </summary>
            public DesktopVirtualCenterNetworkingSettingsHelper(DesktopVirtualCenterNetworkingSettings vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.vlsi = (vlsi);
                this.prefix = ((prefix == null) ? ("") : (prefix));
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Create a new dataObject instance of class \ref DesktopVirtualCenterNetworkingSettings with all defaults set.
            /// </summary>
            public static DesktopVirtualCenterNetworkingSettings create()
            {
                DesktopVirtualCenterNetworkingSettings vlsi = new DesktopVirtualCenterNetworkingSettings();
                return vlsi;
            }
    
            /// <summary>
            /// Set the update map to be used inside this helper instance to allow changes to be detected.
            ///
            /// Should only be needed by very advanced use cases.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Get the wrapped DesktopVirtualCenterNetworkingSettings data object to directly use the API.
            ///
            /// This can then be used to call APIs directly on the data object rather than using the helper API set, this can also be used to optimize by using the direct API when speed is critical at the cost of losing the change tracking.
            /// </summary>
            public DesktopVirtualCenterNetworkingSettings getDataObject()
            {
                return vlsi;
            }
    
            /// <summary>
            /// Virtual machine network positions for each NIC. Required, at most one position may be DEFAULT.
            /// </summary>
            public System.Collections.Generic.HashSet<DesktopNetworkInterfaceCardSettings> getNics()
            {
                // A fresh set is returned on each call. Entries the set considers equal appear
                // only once, so the count can be lower than the length of the stored array.
                System.Collections.Generic.HashSet<DesktopNetworkInterfaceCardSettings> arrayList = new System.Collections.Generic.HashSet<DesktopNetworkInterfaceCardSettings>();
    
                if(vlsi.Nics == null)
                {
                    return arrayList;
                }
                foreach (DesktopNetworkInterfaceCardSettings o in vlsi.Nics)
                {
                    arrayList.Add(o);
                }
                return arrayList;
            }
    
            /// <summary>
            /// Virtual machine network positions for each NIC. Required, at most one position may be DEFAULT.
            /// </summary>
            public void setNics(System.Collections.Generic.HashSet<DesktopNetworkInterfaceCardSettings> value)
            {
                // A null set and an empty set both clear the property to null.
                if(value == null || value.Count == 0) 
                {
                    vlsi.Nics = null;
                }
                else
                {
                    // The array follows the order in which the set enumerates its items, which is
                    // not the order in which they were added.
                    vlsi.Nics = new DesktopNetworkInterfaceCardSettings[value.Count];
                    int i = 0;
                    foreach (DesktopNetworkInterfaceCardSettings o in value)
                    {
                        vlsi.Nics[i] = o;
                        i++;
                    };
                }
                // The whole array is recorded under "nics" with this helper's prefix.
                updates[prefix + "nics"] = vlsi.Nics;
            }
    
        }    
    
        /// <summary>
        /// Wraps the common managed settings. Its page sharing scope defaults to "VM".
        /// </summary>
        public class DesktopVirtualCenterManagedCommonSettingsHelper
        {
            private DesktopVirtualCenterManagedCommonSettings vlsi;
            private string prefix;
            public System.Collections.Generic.IDictionary<string, object> updates;
    
            /// <summary>
            /// Create a new instance of the DesktopVirtualCenterManagedCommonSettings data object on which this helper instance is based.
            ///
            /// This helper can then be used to manipulate the new data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopVirtualCenterManagedCommonSettingsHelper() : this(create(), null, null)
            {
            }
    
            /// <summary>
            /// Create a new instance optionally overriding the default values of the DesktopVirtualCenterManagedCommonSettings data object.
            ///
            /// This helper can then be used to manipulate the data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopVirtualCenterManagedCommonSettingsHelper(DesktopVirtualCenterManagedCommonSettings vlsi) : this(vlsi, null, null)
            {
            }
    
            /// <summary>
            /// Transparent page sharing is enabled only for virtual machines on that host.
            /// </summary>
            public readonly string TRANSPARENT_PAGE_SHARING_SCOPE_VM = "VM";
    
            /// <summary>
            /// Transparent page sharing is enabled for all virtual machines on the host that belong to the same desktop pool.
            /// </summary>
            public readonly string TRANSPARENT_PAGE_SHARING_SCOPE_DESKTOP = "DESKTOP";
    
            /// <summary>
            /// Transparent page sharing is enabled for all virtual machines on the host that are in the same pod
            /// </summary>
            public readonly string TRANSPARENT_PAGE_SHARING_SCOPE_POD = "POD";
    
            /// <summary>
            /// Transparent page sharing is enabled for all virtual machines on the host regardless of the desktop pool or pod to which they belong.
            /// </summary>
            public readonly string TRANSPARENT_PAGE_SHARING_SCOPE_GLOBAL = "GLOBAL";
            /// <summary>
            /// Helper constructor to overlay this helper over an existing data object, this is intended for complext use cases.
            /// </summary>
            public DesktopVirtualCenterManagedCommonSettingsHelper(DesktopVirtualCenterManagedCommonSettings vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.vlsi = (vlsi);
                this.prefix = ((prefix == null) ? ("") : (prefix));
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Create a new dataObject instance of class \ref DesktopVirtualCenterManagedCommonSettings with all defaults set.
            /// </summary>
            public static DesktopVirtualCenterManagedCommonSettings create()
            {
                // A new object starts with the scope set to
                // DEFAULT_TRANSPARENT_PAGE_SHARING_SCOPE, which holds the same text as
                // TRANSPARENT_PAGE_SHARING_SCOPE_VM.
                return new DesktopVirtualCenterManagedCommonSettings { TransparentPageSharingScope = DEFAULT_TRANSPARENT_PAGE_SHARING_SCOPE };
            }
    
            /// <summary>
            /// Set the update map to be used inside this helper instance to allow changes to be detected.
            ///
            /// Should only be needed by very advanced use cases.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            public static readonly string DEFAULT_TRANSPARENT_PAGE_SHARING_SCOPE = "VM";
            /// <summary>
            /// Get the wrapped DesktopVirtualCenterManagedCommonSettings data object to directly use the API.
            ///
            /// This can then be used to call APIs directly on the data object rather than using the helper API set, this can also be used to optimize by using the direct API when speed is critical at the cost of losing the change tracking.
            /// </summary>
            public DesktopVirtualCenterManagedCommonSettings getDataObject()
            {
                return vlsi;
            }
    
            /// <summary>
            /// Security Setting for Transparent page sharing (TPS).
            /// 
            /// The Transparent page sharing settings in Horizon 7 are scoped down to the virtual machine level in order to comply with vSphere TPS default configuration. Set the transparent page sharing scope for each vCenter Server that View manages. This option is available even if you upgraded from earlier releases of Horizon 7.
            /// 
            /// By default, Transparent page sharing is enabled only on a virtual machine. This option supports salting, which is a security measure to minimize the likelihood of inter-virtual machine attacks. You cannot disable this option.
            /// </summary>
            public string getTransparentPageSharingScope()
            {
                return vlsi.TransparentPageSharingScope;
            }
    
            /// <summary>
            /// Security Setting for Transparent page sharing (TPS).
            /// 
            /// The Transparent page sharing settings in Horizon 7 are scoped down to the virtual machine level in order to comply with vSphere TPS default configuration. Set the transparent page sharing scope for each vCenter Server that View manages. This option is available even if you upgraded from earlier releases of Horizon 7.
            /// 
            /// By default, Transparent page sharing is enabled only on a virtual machine. This option supports salting, which is a security measure to minimize the likelihood of inter-virtual machine attacks. You cannot disable this option.
            /// </summary>
            public void setTransparentPageSharingScope(string value)
            {
                vlsi.TransparentPageSharingScope = value;
                // Any string is stored and recorded. The scope constants above list the described
                // values.
                updates[prefix + "transparentPageSharingScope"] = vlsi.TransparentPageSharingScope;
            }
        }    
    
        /// <summary>
        /// Wraps the settings used when the customization type is NONE.
        /// </summary>
        public class DesktopNoCustomizationSettingsHelper
        {
            private DesktopNoCustomizationSettings vlsi;
            private string prefix;
            public System.Collections.Generic.IDictionary<string, object> updates;
    
            /// <summary>
            /// Create a new instance of the DesktopNoCustomizationSettings data object on which this helper instance is based.
            ///
            /// This helper can then be used to manipulate the new data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopNoCustomizationSettingsHelper() : this(create(), null, null)
            {
            }
    
            /// <summary>
            /// Create a new instance optionally overriding the default values of the DesktopNoCustomizationSettings data object.
            ///
            /// This helper can then be used to manipulate the data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopNoCustomizationSettingsHelper(DesktopNoCustomizationSettings vlsi) : this(vlsi, null, null)
            {
            }
            /// <summary>
            /// Helper constructor to overlay this helper over an existing data object, this is intended for complext use cases.
            /// </summary>
            public DesktopNoCustomizationSettingsHelper(DesktopNoCustomizationSettings vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.vlsi = (vlsi);
                this.prefix = ((prefix == null) ? ("") : (prefix));
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Create a new dataObject instance of class \ref DesktopNoCustomizationSettings with all defaults set.
            /// </summary>
            public static DesktopNoCustomizationSettings create()
            {
                // A new object starts with DoNotPowerOnVMsAfterCreation set to false.
                return new DesktopNoCustomizationSettings { DoNotPowerOnVMsAfterCreation = DEFAULT_DO_NOT_POWER_ON_V_MS_AFTER_CREATION };
            }
    
            /// <summary>
            /// Set the update map to be used inside this helper instance to allow changes to be detected.
            ///
            /// Should only be needed by very advanced use cases.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            public static readonly bool DEFAULT_DO_NOT_POWER_ON_V_MS_AFTER_CREATION = false;
            /// <summary>
            /// Get the wrapped DesktopNoCustomizationSettings data object to directly use the API.
            ///
            /// This can then be used to call APIs directly on the data object rather than using the helper API set, this can also be used to optimize by using the direct API when speed is critical at the cost of losing the change tracking.
            /// </summary>
            public DesktopNoCustomizationSettings getDataObject()
            {
                return vlsi;
            }
    
            /// <summary>
            /// Determines whether to power on all the virtual desktops upon creation. If the desktop has been provisioned without customization this option is ignored.
            /// </summary>
            public bool getDoNotPowerOnVMsAfterCreation()
            {
                return vlsi.DoNotPowerOnVMsAfterCreation;
            }
    
            /// <summary>
            /// Determines whether to power on all the virtual desktops upon creation. If the desktop has been provisioned without customization this option is ignored.
            /// </summary>
            public void setDoNotPowerOnVMsAfterCreation(bool value)
            {
                vlsi.DoNotPowerOnVMsAfterCreation = value;
                // Recorded under "doNotPowerOnVMsAfterCreation" with this helper's prefix. When
                // the helper is nested, that prefix is "noCustomizationSettings.".
                updates[prefix + "doNotPowerOnVMsAfterCreation"] = vlsi.DoNotPowerOnVMsAfterCreation;
            }
        }    
    
        /// <summary>
        /// Wraps the sysprep settings. setCustomizationType creates their defaults when the type
        /// becomes SYS_PREP.
        /// </summary>
        public class DesktopSysprepCustomizationSettingsHelper
        {
            private DesktopSysprepCustomizationSettings vlsi;
            private string prefix;
            public System.Collections.Generic.IDictionary<string, object> updates;
    
            /// <summary>
            /// Create a new instance of the DesktopSysprepCustomizationSettings data object on which this helper instance is based.
            ///
            /// This helper can then be used to manipulate the new data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopSysprepCustomizationSettingsHelper() : this(create(), null, null)
            {
            }
    
            /// <summary>
            /// Create a new instance optionally overriding the default values of the DesktopSysprepCustomizationSettings data object.
            ///
            /// This helper can then be used to manipulate the data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopSysprepCustomizationSettingsHelper(DesktopSysprepCustomizationSettings vlsi) : this(vlsi, null, null)
            {
            }
            /// <summary>
            /// Helper constructor to overlay this helper over an existing data object, this is intended for complext use cases.
            /// </summary>
            public DesktopSysprepCustomizationSettingsHelper(DesktopSysprepCustomizationSettings vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.vlsi = (vlsi);
                this.prefix = ((prefix == null) ? ("") : (prefix));
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Create a new dataObject instance of class \ref DesktopSysprepCustomizationSettings with all defaults set.
            /// </summary>
            public static DesktopSysprepCustomizationSettings create()
            {
                DesktopSysprepCustomizationSettings vlsi = new DesktopSysprepCustomizationSettings();
                return vlsi;
            }
    
            /// <summary>
            /// Set the update map to be used inside this helper instance to allow changes to be detected.
            ///
            /// Should only be needed by very advanced use cases.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Get the wrapped DesktopSysprepCustomizationSettings data object to directly use the API.
            ///
            /// This can then be used to call APIs directly on the data object rather than using the helper API set, this can also be used to optimize by using the direct API when speed is critical at the cost of losing the change tracking.
            /// </summary>
            public DesktopSysprepCustomizationSettings getDataObject()
            {
                return vlsi;
            }
    
            /// <summary>
            /// The Sysprep customization specification to use, this is only valid if the customizationType is set to SYS_PREP.
            /// </summary>
            public CustomizationSpecId getCustomizationSpec()
            {
                return vlsi.CustomizationSpec;
            }
    
            /// <summary>
            /// The Sysprep customization specification to use, this is only valid if the customizationType is set to SYS_PREP.
            /// </summary>
            public void setCustomizationSpec(CustomizationSpecId value)
            {
                vlsi.CustomizationSpec = value;
                // Recorded under "customizationSpec"; a null spec is recorded as null.
                updates[prefix + "customizationSpec"] = vlsi.CustomizationSpec;
            }
        }    
    
        /// <summary>
        /// Wraps the quickprep settings, which hold the names and parameters of two scripts.
        /// </summary>
        public class DesktopQuickprepCustomizationSettingsHelper
        {
            private DesktopQuickprepCustomizationSettings vlsi;
            private string prefix;
            public System.Collections.Generic.IDictionary<string, object> updates;
    
            /// <summary>
            /// Create a new instance of the DesktopQuickprepCustomizationSettings data object on which this helper instance is based.
            ///
            /// This helper can then be used to manipulate the new data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopQuickprepCustomizationSettingsHelper() : this(create(), null, null)
            {
            }
    
            /// <summary>
            /// Create a new instance optionally overriding the default values of the DesktopQuickprepCustomizationSettings data object.
            ///
            /// This helper can then be used to manipulate the data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopQuickprepCustomizationSettingsHelper(DesktopQuickprepCustomizationSettings vlsi) : this(vlsi, null, null)
            {
            }
            /// <summary>
            /// Helper constructor to overlay this helper over an existing data object, this is intended for complext use cases.
            /// </summary>
            public DesktopQuickprepCustomizationSettingsHelper(DesktopQuickprepCustomizationSettings vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.vlsi = (vlsi);
                this.prefix = ((prefix == null) ? ("") : (prefix));
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Create a new dataObject instance of class \ref DesktopQuickprepCustomizationSettings with all defaults set.
            /// </summary>
            public static DesktopQuickprepCustomizationSettings create()
            {
                DesktopQuickprepCustomizationSettings vlsi = new DesktopQuickprepCustomizationSettings();
                return vlsi;
            }
    
            /// <summary>
            /// Set the update map to be used inside this helper instance to allow changes to be detected.
            ///
            /// Should only be needed by very advanced use cases.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Get the wrapped DesktopQuickprepCustomizationSettings data object to directly use the API.
            ///
            /// This can then be used to call APIs directly on the data object rather than using the helper API set, this can also be used to optimize by using the direct API when speed is critical at the cost of losing the change tracking.
            /// </summary>
            public DesktopQuickprepCustomizationSettings getDataObject()
            {
                return vlsi;
            }
    
            /// <summary>
            /// Open ended PowerShell script to be authenticated by the Domain Administrator.
            ///
            /// The script can be specific to desktop pool and if it exists will be executed on the customized desktop virtual machine prior to power-off. The script name is a relative path from the agent installation directory.
            /// </summary>
            public string getPowerOffScriptName()
            {
                return vlsi.PowerOffScriptName;
            }
    
            /// <summary>
            /// Open ended PowerShell script to be authenticated by the Domain Administrator.
            ///
            /// The script can be specific to desktop pool and if it exists will be executed on the customized desktop virtual machine prior to power-off. The script name is a relative path from the agent installation directory.
            /// </summary>
            public void setPowerOffScriptName(string value)
            {
                vlsi.PowerOffScriptName = value;
                // The name is stored as given, with no check of the path.
                updates[prefix + "powerOffScriptName"] = vlsi.PowerOffScriptName;
            }
    
            /// <summary>
            /// Parameters to the open ended PowerShell script.
            /// </summary>
            public string getPowerOffScriptParameters()
            {
                return vlsi.PowerOffScriptParameters;
            }
    
            /// <summary>
            /// Parameters to the open ended PowerShell script.
            /// </summary>
            public void setPowerOffScriptParameters(string value)
            {
                vlsi.PowerOffScriptParameters = value;
                // The parameters are stored and recorded as a single string.
                updates[prefix + "powerOffScriptParameters"] = vlsi.PowerOffScriptParameters;
            }
    
            /// <summary>
            /// Open ended PowerShell script to be authenticated by the Domain Administrator.
            ///
            /// The script can be specific to desktop pool and if it exists will be executed on the customized desktop virtual machine prior to the final reboot.The script name is a relative path from the agent installation directory.
            /// </summary>
            public string getPostSynchronizationScriptName()
            {
                return vlsi.PostSynchronizationScriptName;
            }
    
            /// <summary>
            /// Open ended PowerShell script to be authenticated by the Domain Administrator.
            ///
            /// The script can be specific to desktop pool and if it exists will be executed on the customized desktop virtual machine prior to the final reboot.The script name is a relative path from the agent installation directory.
            /// </summary>
            public void setPostSynchronizationScriptName(string value)
            {
                vlsi.PostSynchronizationScriptName = value;
                // Recorded under "postSynchronizationScriptName".
                updates[prefix + "postSynchronizationScriptName"] = vlsi.PostSynchronizationScriptName;
            }
    
            /// <summary>
            /// Parameters to the open ended PowerShell script.
            /// </summary>
            public string getPostSynchronizationScriptParameters()
            {
                return vlsi.PostSynchronizationScriptParameters;
            }
    
            /// <summary>
            /// Parameters to the open ended PowerShell script.
            /// </summary>
            public void setPostSynchronizationScriptParameters(string value)
            {
                vlsi.PostSynchronizationScriptParameters = value;
                // Recorded under "postSynchronizationScriptParameters".
                updates[prefix + "postSynchronizationScriptParameters"] = vlsi.PostSynchronizationScriptParameters;
            }
        }    
    
        /// <summary>
        /// Wraps the cloneprep settings. They carry the same script properties as quickprep, plus
        /// the instant clone domain administrator.
        /// </summary>
        public class DesktopCloneprepCustomizationSettingsHelper
        {
            private DesktopCloneprepCustomizationSettings vlsi;
            private string prefix;
            public System.Collections.Generic.IDictionary<string, object> updates;
    
            /// <summary>
            /// Create a new instance of the DesktopCloneprepCustomizationSettings data object on which this helper instance is based.
            ///
            /// This helper can then be used to manipulate the new data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopCloneprepCustomizationSettingsHelper() : this(create(), null, null)
            {
            }
    
            /// <summary>
            /// Create a new instance optionally overriding the default values of the DesktopCloneprepCustomizationSettings data object.
            ///
            /// This helper can then be used to manipulate the data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopCloneprepCustomizationSettingsHelper(DesktopCloneprepCustomizationSettings vlsi) : this(vlsi, null, null)
            {
            }
            /// <summary>
            /// Helper constructor to overlay this helper over an existing data object, this is intended for complext use cases.
            /// </summary>
            public DesktopCloneprepCustomizationSettingsHelper(DesktopCloneprepCustomizationSettings vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.vlsi = (vlsi);
                this.prefix = ((prefix == null) ? ("") : (prefix));
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Create a new dataObject instance of class \ref DesktopCloneprepCustomizationSettings with all defaults set.
            /// </summary>
            public static DesktopCloneprepCustomizationSettings create()
            {
                DesktopCloneprepCustomizationSettings vlsi = new DesktopCloneprepCustomizationSettings();
                return vlsi;
            }
    
            /// <summary>
            /// Set the update map to be used inside this helper instance to allow changes to be detected.
            ///
            /// Should only be needed by very advanced use cases.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Get the wrapped DesktopCloneprepCustomizationSettings data object to directly use the API.
            ///
            /// This can then be used to call APIs directly on the data object rather than using the helper API set, this can also be used to optimize by using the direct API when speed is critical at the cost of losing the change tracking.
            /// </summary>
            public DesktopCloneprepCustomizationSettings getDataObject()
            {
                return vlsi;
            }
    
            /// <summary>
            /// Active Directory domain administrator to be used with the instant clone engine. Should not be used unless required.
            /// </summary>
            public InstantCloneEngineDomainAdministratorId getInstantCloneEngineDomainAdministrator()
            {
                return vlsi.InstantCloneEngineDomainAdministrator;
            }
    
            /// <summary>
            /// Active Directory domain administrator to be used with the instant clone engine. Should not be used unless required.
            /// </summary>
            public void setInstantCloneEngineDomainAdministrator(InstantCloneEngineDomainAdministratorId value)
            {
                vlsi.InstantCloneEngineDomainAdministrator = value;
                // Recorded under "instantCloneEngineDomainAdministrator".
                updates[prefix + "instantCloneEngineDomainAdministrator"] = vlsi.InstantCloneEngineDomainAdministrator;
            }
    
            /// <summary>
            /// Open ended PowerShell script to be authenticated by the Domain Administrator.
            ///
            /// The script can be specific to desktop pool and if it exists will be executed on the customized desktop virtual machine prior to power-off. The script name is a relative path from the agent installation directory.
            /// </summary>
            public string getPowerOffScriptName()
            {
                return vlsi.PowerOffScriptName;
            }
    
            /// <summary>
            /// Open ended PowerShell script to be authenticated by the Domain Administrator.
            ///
            /// The script can be specific to desktop pool and if it exists will be executed on the customized desktop virtual machine prior to power-off. The script name is a relative path from the agent installation directory.
            /// </summary>
            public void setPowerOffScriptName(string value)
            {
                vlsi.PowerOffScriptName = value;
                // The same key names as in the quickprep helper, but under this helper's own
                // prefix.
                updates[prefix + "powerOffScriptName"] = vlsi.PowerOffScriptName;
            }
    
            /// <summary>
            /// Parameters to the open ended PowerShell script.
            /// </summary>
            public string getPowerOffScriptParameters()
            {
                return vlsi.PowerOffScriptParameters;
            }
    
            /// <summary>
            /// Parameters to the open ended PowerShell script.
            /// </summary>
            public void setPowerOffScriptParameters(string value)
            {
                vlsi.PowerOffScriptParameters = value;
                updates[prefix + "powerOffScriptParameters"] = vlsi.PowerOffScriptParameters;
            }
    
            /// <summary>
            /// Open ended PowerShell script to be authenticated by the Domain Administrator.
            ///
            /// The script can be specific to desktop pool and if it exists will be executed on the customized desktop virtual machine prior to the final reboot.The script name is a relative path from the agent installation directory.
            /// </summary>
            public string getPostSynchronizationScriptName()
            {
                return vlsi.PostSynchronizationScriptName;
            }
    
            /// <summary>
            /// Open ended PowerShell script to be authenticated by the Domain Administrator.
            ///
            /// The script can be specific to desktop pool and if it exists will be executed on the customized desktop virtual machine prior to the final reboot.The script name is a relative path from the agent installation directory.
            /// </summary>
            public void setPostSynchronizationScriptName(string value)
            {
                vlsi.PostSynchronizationScriptName = value;
                updates[prefix + "postSynchronizationScriptName"] = vlsi.PostSynchronizationScriptName;
            }
    
            /// <summary>
            /// Parameters to the open ended PowerShell script.
            /// </summary>
            public string getPostSynchronizationScriptParameters()
            {
                return vlsi.PostSynchronizationScriptParameters;
            }
    
            /// <summary>
            /// Parameters to the open ended PowerShell script.
            /// </summary>
            public void setPostSynchronizationScriptParameters(string value)
            {
                vlsi.PostSynchronizationScriptParameters = value;
                updates[prefix + "postSynchronizationScriptParameters"] = vlsi.PostSynchronizationScriptParameters;
            }
        }    
    
        public partial class DesktopCustomizationSettingsHelper
        {
            private DesktopCustomizationSettings vlsi;
            private string prefix;
            public System.Collections.Generic.IDictionary<string, object> updates;
    
            /// <summary>
            /// Create a new instance of the DesktopCustomizationSettings data object on which this helper instance is based.
            ///
            /// This helper can then be used to manipulate the new data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopCustomizationSettingsHelper() : this(create(), null, null)
            {
            }
    
            /// <summary>
            /// Create a new instance optionally overriding the default values of the DesktopCustomizationSettings data object.
            ///
            /// This helper can then be used to manipulate the data and apply the new data back to the instance on the server.
            /// </summary>
            public DesktopCustomizationSettingsHelper(DesktopCustomizationSettings vlsi) : this(vlsi, null, null)
            {
            }
    
            /// <summary>
            /// No customization.
            /// </summary>
            public readonly string CUSTOMIZATION_TYPE_NONE = "NONE";
    
            /// <summary>
            /// Quick prep customizations for Full clone virtual machines.
            /// </summary>
            public readonly string CUSTOMIZATION_TYPE_QUICK_PREP = "QUICK_PREP";
    
            /// <summary>
            /// Sys Prep customization.
            /// </summary>
            public readonly string CUSTOMIZATION_TYPE_SYS_PREP = "SYS_PREP";
    
            /// <summary>
            /// Cloneprep customizations for Instant clone virtual machines. The instant clone virtual machines must have vmTools version specified by {@link com.evteto.view.api.pools.agent.AgentInfoService.getRecommendedVmToolsVersion()}
            /// </summary>
            public readonly string CUSTOMIZATION_TYPE_CLONE_PREP = "CLONE_PREP";
            /// <summary>
            /// Helper constructor to overlay this helper over an existing data object, this is intended for complext use cases.
            /// </summary>
            public DesktopCustomizationSettingsHelper(DesktopCustomizationSettings vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.vlsi = (vlsi);
                this.prefix = ((prefix == null) ? ("") : (prefix));
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// Create a new dataObject instance of class \ref DesktopCustomizationSettings with all defaults set.
            /// </summary>
            public static DesktopCustomizationSettings create()
            {
                // A new object starts with ReusePreExistingAccounts set to false. The type and its
                // sub-settings stay null until setCustomizationType is called.
                return new DesktopCustomizationSettings { ReusePreExistingAccounts = DEFAULT_REUSE_PRE_EXISTING_ACCOUNTS };
            }
    
            /// <summary>
            /// Set the update map to be used inside this helper instance to allow changes to be detected.
            ///
            /// Should only be needed by very advanced use cases.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates)
            {
                this.updates = ((updates == null) ? (new System.Collections.Generic.Dictionary<string, object>()) : (updates));
            }
    
            /// <summary>
            /// This is the default that create uses.
            /// </summary>
            public static readonly bool DEFAULT_REUSE_PRE_EXISTING_ACCOUNTS = false;
            /// <summary>
            /// Get the wrapped DesktopCustomizationSettings data object to directly use the API.
            ///
            /// This can then be used to call APIs directly on the data object rather than using the helper API set, this can also be used to optimize by using the direct API when speed is critical at the cost of losing the change tracking.
            /// </summary>
            public DesktopCustomizationSettings getDataObject()
            {
                return vlsi;
            }
    
            /// <summary>
            /// Type of customization specification applied on the virtual desktop.
            /// </summary>
            public string getCustomizationType()
            {
                return vlsi.CustomizationType;
            }
    
            /// <summary>
            /// Type of customization specification applied on the virtual desktop.
            /// </summary>
            public void setCustomizationType(string value)
            {
                vlsi.CustomizationType = value;
                updates[prefix + "customizationType"] = vlsi.CustomizationType;
                // The type is recorded before any sub-settings are filled in, so the map always
                // holds the new type even when no sub-settings object has to be created. Each
                // check below compares against the constant with Equals on the constant, so a null
                // value matches none of the checks and only the type itself is recorded. The
                // comparison is ordinal and case-sensitive, so "quick_prep" would set the type but
                // create no sub-settings.
                if(CUSTOMIZATION_TYPE_QUICK_PREP.Equals(value) && vlsi.QuickprepCustomizationSettings == null) {
                    // The matching sub-settings are created with their defaults only when they are
                    // still null, so an object the caller already filled in is never replaced.
                    // Creating one goes through the ordinary setter, so it is recorded under its
                    // own key, such as "quickprepCustomizationSettings", next to
                    // "customizationType".
                    setQuickprepCustomizationSettings(DesktopQuickprepCustomizationSettingsHelper.create());
                }
                if(CUSTOMIZATION_TYPE_SYS_PREP.Equals(value) && vlsi.SysprepCustomizationSettings == null) {
                    setSysprepCustomizationSettings(DesktopSysprepCustomizationSettingsHelper.create());
                }
                if(CUSTOMIZATION_TYPE_CLONE_PREP.Equals(value) && vlsi.CloneprepCustomizationSettings == null) {
                    setCloneprepCustomizationSettings(DesktopCloneprepCustomizationSettingsHelper.create());
                }
                // Settings for the other types are left as they are when the type changes. For
                // example, switching from SYS_PREP to NONE keeps the sysprep settings and adds
                // default no-customization settings.
                if(CUSTOMIZATION_TYPE_NONE.Equals(value) && vlsi.NoCustomizationSettings == null) {
                    setNoCustomizationSettings(DesktopNoCustomizationSettingsHelper.create());
                }
            }
    
            /// <summary>
            /// Active Directory administrative credentials.
            /// 
            /// If the Customization Type of a desktop is either set to QUICK_PREP or SYS_PREP, a domain administrator can be configured for the desktop. This variable holds the domain, user and password details required to configure the domain administrator. Setting this property is required for Customization Type types QUICK_PREP and SYS_PREP.
            /// </summary>
            public ViewComposerDomainAdministratorId getDomainAdministrator()
            {
                return vlsi.DomainAdministrator;
            }
    
            /// <summary>
            /// Active Directory administrative credentials.
            /// 
            /// If the Customization Type of a desktop is either set to QUICK_PREP or SYS_PREP, a domain administrator can be configured for the desktop. This variable holds the domain, user and password details required to configure the domain administrator. Setting this property is required for Customization Type types QUICK_PREP and SYS_PREP.
            /// </summary>
            public void setDomainAdministrator(ViewComposerDomainAdministratorId value)
            {
                vlsi.DomainAdministrator = value;
                // Recorded under "domainAdministrator", whatever the customization type is.
                updates[prefix + "domainAdministrator"] = vlsi.DomainAdministrator;
            }
    
            /// <summary>
            /// Identifier of AD Container.
            /// 
            /// Container paths must be specified using the order most-specific to least-specific. The root path must not be included, and path components should be quoted with "/". A container name cannot contain any of the following special characters: / \ [ ] : ; | = + * ? &#60; &#62; , ".
            /// </summary>
            public ADContainerId getAdContainer()
            {
                return vlsi.AdContainer;
            }
    
            /// <summary>
            /// Identifier of AD Container.
            /// 
            /// Container paths must be specified using the order most-specific to least-specific. The root path must not be included, and path components should be quoted with "/". A container name cannot contain any of the following special characters: / \ [ ] : ; | = + * ? &#60; &#62; , ".
            /// </summary>
            public void setAdContainer(ADContainerId value)
            {
                vlsi.AdContainer = value;
                // The container id is stored as given. The path rules in the summary are not
                // checked here.
                updates[prefix + "adContainer"] = vlsi.AdContainer;
            }
    
            /// <summary>
            /// Indicates whether pre-existing Active Directory accounts should be reused for desktops created in this pool.
            /// </summary>
            public bool getReusePreExistingAccounts()
            {
                return vlsi.ReusePreExistingAccounts;
            }
    
            /// <summary>
            /// Indicates whether pre-existing Active Directory accounts should be reused for desktops created in this pool.
            /// </summary>
            public void setReusePreExistingAccounts(bool value)
            {
                vlsi.ReusePreExistingAccounts = value;
                // Recorded under "reusePreExistingAccounts".
                updates[prefix + "reusePreExistingAccounts"] = vlsi.ReusePreExistingAccounts;
            }
    
            private DesktopSysprepCustomizationSettingsHelper wrappedSysprepCustomizationSettings;
            private DesktopQuickprepCustomizationSettingsHelper wrappedQuickprepCustomizationSettings;
            private DesktopCloneprepCustomizationSettingsHelper wrappedCloneprepCustomizationSettings;
    
            private DesktopNoCustomizationSettingsHelper wrappedNoCustomizationSettings;
            /// <summary>
            /// Returns null until settings for NONE exist, for example after
            /// setCustomizationType(NONE). After that, the same cached helper is returned each
            /// time.
            /// </summary>
            public DesktopNoCustomizationSettingsHelper getNoCustomizationSettingsHelper()
            {
                if(vlsi.NoCustomizationSettings == null)
                {
                    return null;
                }
                if(wrappedNoCustomizationSettings == null)
                {
                    // The nested helper writes keys such as
                    // "noCustomizationSettings.doNotPowerOnVMsAfterCreation" into the same map
                    // this helper uses.
                    wrappedNoCustomizationSettings = new DesktopNoCustomizationSettingsHelper(vlsi.NoCustomizationSettings, prefix+"noCustomizationSettings.", updates);
                }
                return wrappedNoCustomizationSettings;
            }
    
            /// <summary>
            /// Settings that specify virtual desktops will not be customized.
            /// 
            /// If the Customization Type of a desktop is set to NONE, this property determines whether AD accounts have to be reused and whether virtual desktops have to be powered on after creation.
            /// </summary>
            public void setNoCustomizationSettings(DesktopNoCustomizationSettings value)
            {
                vlsi.NoCustomizationSettings = value;
                wrappedNoCustomizationSettings = null;
                // Records the whole object. This is also the path setCustomizationType takes when
                // NONE needs defaults.
                updates[prefix + "noCustomizationSettings"] = vlsi.NoCustomizationSettings;
            }
    
            /// <summary>
            /// Settings that specify virtual desktops will not be customized.
            /// 
            /// If the Customization Type of a desktop is set to NONE, this property determines whether AD accounts have to be reused and whether virtual desktops have to be powered on after creation.
            /// </summary>
            public void setNoCustomizationSettingsHelper(DesktopNoCustomizationSettingsHelper value)
            {
                // The value must not be null. A new helper over its object is cached on this
                // helper's map.
                vlsi.NoCustomizationSettings = value.getDataObject();
                updates[prefix + "noCustomizationSettings"] = vlsi.NoCustomizationSettings;
                wrappedNoCustomizationSettings = new DesktopNoCustomizationSettingsHelper(
                   vlsi.NoCustomizationSettings, prefix+"noCustomizationSettings.", updates);
                wrappedNoCustomizationSettings.setUpdates(updates);
            }
        }    
    }
}
