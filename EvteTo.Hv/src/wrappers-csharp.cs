namespace EvteTo.Hv
{
    using System.Collections.Generic;

    /// <exclude/>
    public class MapEntryHelper {
        private EvteTo.Hv.MapEntry vlsi;
        private string prefix;
        public IDictionary<string,object> updates;
      
        /// <summary>
        /// Constructs a wrapper around a new data object;
        /// </summary>
        public MapEntryHelper() : this(create(), null, null) { }

        public MapEntryHelper(EvteTo.Hv.MapEntry vlsi) : this(vlsi, null, null) { }

        /// <summary>
        /// Constructs a wrapper around an existing data object, and
        /// a state that tracks changes to the object.
        /// </summary>
        public MapEntryHelper(EvteTo.Hv.MapEntry vlsi, string prefix, IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            // A null prefix becomes empty so keys are plain field names; nested wrappers pass a
            // dotted prefix such as "data." instead.
            this.prefix = (prefix == null) ? "" : prefix;
            // With no map supplied, the wrapper starts its own empty change set; a supplied map is
            // shared, not copied, so writes through any wrapper on it are seen by all.
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
        }
      
        /// <summary>
        /// Create the underlying data object.
        /// </summary>
        public static EvteTo.Hv.MapEntry create() {
            var vlsi = new EvteTo.Hv.MapEntry();
            return vlsi;
        }

        /// <summary>
        /// Associate the wrapper with a state object that tracks object updates.
        /// </summary>
        public void setUpdates(IDictionary<string,object> updates) {
            // Replacing the map drops the link to any changes recorded in the old one; null gives
            // a fresh empty map.
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
        }
      
        /// <summary>
        /// Return the underlying data object.
        /// </summary>
        public EvteTo.Hv.MapEntry getDataObject() {
            return this.vlsi;
        }

        /// <summary>
        /// Get the value of the key property for this data object.
        /// </summary>
        public System.String getKey() { 
            return this.vlsi.Key;
        }

        /// <summary>
        /// Set the value of the key property for this data object.
        /// </summary>
        public void setKey(System.String value) {
            this.vlsi.Key = value;
            // The value is stored on the data object first and then read back into the change set,
            // so the recorded value always matches the object; setting the same key twice keeps
            // only the last value.
            updates[prefix + "key"] = this.vlsi.Key;  
        }

        /// <summary>
        /// Get the value of the value property for this data object.
        /// </summary>
        public System.Object getValue() { 
            return this.vlsi.Value;
        }

        /// <summary>
        /// Set the value of the value property for this data object.
        /// </summary>
        public void setValue(System.Object value) {
            this.vlsi.Value = value;
            // The recorded key is the prefix plus the field name, so a nested wrapper with prefix
            // "data." records "data.value".
            updates[prefix + "value"] = this.vlsi.Value;  
        }
    }

    /// <summary>
    /// This is generated to wrap the NetworkInterfaceCard service class and provide access to the
    /// data objects as wrapper classes.
    /// </summary>
    public class NetworkInterfaceCardService {

        public NetworkInterfaceCardDataHelper getNetworkInterfaceCardDataHelper() {
            return new NetworkInterfaceCardDataHelper();
        }

        public NetworkInterfaceCardInfoHelper getNetworkInterfaceCardInfoHelper() {
            return new NetworkInterfaceCardInfoHelper();
        }

        public EvteTo.Hv.NetworkInterfaceCardInfo[] NetworkInterfaceCard_ListByTemplate(EvteTo.Hv.Services service, EvteTo.Hv.VmTemplateId template) {
            return service.NetworkInterfaceCard.NetworkInterfaceCard_ListByTemplate(template);
        }

        public EvteTo.Hv.NetworkInterfaceCardInfo[] NetworkInterfaceCard_ListBySnapshot(EvteTo.Hv.Services service, EvteTo.Hv.BaseImageSnapshotId baseImageSnapshot) {
            return service.NetworkInterfaceCard.NetworkInterfaceCard_ListBySnapshot(baseImageSnapshot);
        }

        public ManagedObjectReference getMob()
        {
           // The reference uses the service name as both its type and its value.
           return new ManagedObjectReference {Type = "NetworkInterfaceCard", Value = "NetworkInterfaceCard"};
        }

        /// <summary>
        ///  NetworkInterfaceCardService.NetworkInterfaceCardDataHelper wrapper around the NetworkInterfaceCardData data object.
        /// </summary>
        public class NetworkInterfaceCardDataHelper {
            private EvteTo.Hv.NetworkInterfaceCardData vlsi;
            private string prefix;
            public IDictionary<string,object> updates;
          
            /// <summary>
            /// Constructs a wrapper around a new data object;
            /// </summary>
            public NetworkInterfaceCardDataHelper() : this(create(), null, null) { }

            public NetworkInterfaceCardDataHelper(EvteTo.Hv.NetworkInterfaceCardData vlsi) : this(vlsi, null, null) { }

            /// <summary>
            /// Constructs a wrapper around an existing data object, and
            /// a state that tracks changes to the object.
            /// </summary>
            public NetworkInterfaceCardDataHelper(EvteTo.Hv.NetworkInterfaceCardData vlsi, string prefix, IDictionary<string,object> updates) {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
          
            /// <summary>
            /// Create the underlying data object.
            /// </summary>
            public static EvteTo.Hv.NetworkInterfaceCardData create() {
                var vlsi = new EvteTo.Hv.NetworkInterfaceCardData();
                return vlsi;
            }

            /// <summary>
            /// Associate the wrapper with a state object that tracks object updates.
            /// </summary>
            public void setUpdates(IDictionary<string,object> updates) {
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
          
            /// <summary>
            /// Return the underlying data object.
            /// </summary>
            public EvteTo.Hv.NetworkInterfaceCardData getDataObject() {
                return this.vlsi;
            }

            /// <summary>
            /// Get the value of the name property for this data object.
            /// </summary>
            public System.String getName() { 
                return this.vlsi.Name;
            }

            /// <summary>
            /// Get the value of the macAddress property for this data object.
            /// </summary>
            public System.String getMacAddress() { 
                return this.vlsi.MacAddress;
            }
        }

        /// <summary>
        ///  NetworkInterfaceCardService.NetworkInterfaceCardInfoHelper wrapper around the NetworkInterfaceCardInfo data object.
        /// </summary>
        public class NetworkInterfaceCardInfoHelper {
            private EvteTo.Hv.NetworkInterfaceCardInfo vlsi;
            private string prefix;
            public IDictionary<string,object> updates;

            private NetworkInterfaceCardService.NetworkInterfaceCardDataHelper wrappedData;
          
            /// <summary>
            /// Constructs a wrapper around a new data object;
            /// </summary>
            public NetworkInterfaceCardInfoHelper() : this(create(), null, null) { }

            public NetworkInterfaceCardInfoHelper(EvteTo.Hv.NetworkInterfaceCardInfo vlsi) : this(vlsi, null, null) { }

            /// <summary>
            /// Constructs a wrapper around an existing data object, and
            /// a state that tracks changes to the object.
            /// </summary>
            public NetworkInterfaceCardInfoHelper(EvteTo.Hv.NetworkInterfaceCardInfo vlsi, string prefix, IDictionary<string,object> updates) {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
          
            /// <summary>
            /// Create the underlying data object.
            /// </summary>
            public static EvteTo.Hv.NetworkInterfaceCardInfo create() {
                // A new info object always gets an empty data object, so getDataHelper on a
                // freshly created wrapper never returns null.
                var vlsi = new EvteTo.Hv.NetworkInterfaceCardInfo() {Data = NetworkInterfaceCardService.NetworkInterfaceCardDataHelper.create()};
                return vlsi;
            }

            /// <summary>
            /// Associate the wrapper with a state object that tracks object updates.
            /// </summary>
            public void setUpdates(IDictionary<string,object> updates) {
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
          
            /// <summary>
            /// Return the underlying data object.
            /// </summary>
            public EvteTo.Hv.NetworkInterfaceCardInfo getDataObject() {
                return this.vlsi;
            }

            /// <summary>
            /// Get the value of the id property for this data object.
            /// </summary>
            public EvteTo.Hv.NetworkInterfaceCardId getId() { 
                return this.vlsi.Id;
            }

            /// <summary>
            /// Get the data helper wrapper the data property for this data object.
            ///
            /// If the underlying data object has not been initialized, this returns null.
            /// </summary>
            public NetworkInterfaceCardService.NetworkInterfaceCardDataHelper getDataHelper() { 
               // Data may be null on objects returned by the service, so this returns null rather
               // than a wrapper around nothing.
               if (this.vlsi.Data == null) {
                 return null;
               } else {
                   // The child wrapper is cached on first use, so later calls return the same
                   // instance and keep writing into the same map; setData replaces the data object
                   // and clears this cache, so the next call wraps the new object.
                   if (wrappedData == null) {
                       // The child wrapper shares this wrapper's updates map and nests its keys
                       // under "data.", so a change made through it lands in the same change set
                       // as a dotted path, for example prefix "" gives "data.name".
                       wrappedData = new NetworkInterfaceCardService.NetworkInterfaceCardDataHelper(this.vlsi.Data, prefix + "data.", updates);
                   }                
                   return wrappedData;
               }
            }

            /// <summary>
            /// Set the value of the data property for this data object.
            /// </summary>
            public void setData(EvteTo.Hv.NetworkInterfaceCardData value) {
                this.vlsi.Data = value;
                this.wrappedData = null;
                // Setting null is allowed and is recorded as a null value under "data".
                updates[prefix + "data"] = this.vlsi.Data;  
            }

            /// <summary>
            /// Set the data helper wrapper  property for this data object.
            /// </summary>
            public void setDataHelper(NetworkInterfaceCardService.NetworkInterfaceCardDataHelper value) {
                // A null value throws here before anything is changed or recorded.
                this.vlsi.Data = value.getDataObject();
                // The whole new data object is recorded under the "data" key, in addition to any
                // dotted keys already recorded under "data." for the earlier object.
                updates[prefix + "data"] = this.vlsi.Data;
                wrappedData = new NetworkInterfaceCardService.NetworkInterfaceCardDataHelper(
                   this.vlsi.Data, prefix + "data.", updates);
                // A new wrapper over the object is cached under "data." on this wrapper's updates
                // map; the caller's wrapper keeps its own map.
                wrappedData.setUpdates(updates);
            }
        }
    }

    /// <summary>
    /// This is generated to wrap the NetworkLabel service class and provide access to the
    /// data objects as wrapper classes.
    /// </summary>
    public class NetworkLabelService {

        public NetworkLabelIncompatibleReasonsHelper getNetworkLabelIncompatibleReasonsHelper() {
            return new NetworkLabelIncompatibleReasonsHelper();
        }

        public NetworkLabelDataHelper getNetworkLabelDataHelper() {
            return new NetworkLabelDataHelper();
        }

        public NetworkLabelInfoHelper getNetworkLabelInfoHelper() {
            return new NetworkLabelInfoHelper();
        }

        public EvteTo.Hv.NetworkLabelInfo[] NetworkLabel_ListByHostOrCluster(EvteTo.Hv.Services service, EvteTo.Hv.HostOrClusterId cluster) {
            return service.NetworkLabel.NetworkLabel_ListByHostOrCluster(cluster);
        }

        public ManagedObjectReference getMob()
        {
           return new ManagedObjectReference {Type = "NetworkLabel", Value = "NetworkLabel"};
        }

        /// <summary>
        ///  NetworkLabelService.NetworkLabelIncompatibleReasonsHelper wrapper around the NetworkLabelIncompatibleReasons data object.
        /// </summary>
        public class NetworkLabelIncompatibleReasonsHelper {
            private EvteTo.Hv.NetworkLabelIncompatibleReasons vlsi;
            private string prefix;
            public IDictionary<string,object> updates;
          
            /// <summary>
            /// Constructs a wrapper around a new data object;
            /// </summary>
            public NetworkLabelIncompatibleReasonsHelper() : this(create(), null, null) { }

            public NetworkLabelIncompatibleReasonsHelper(EvteTo.Hv.NetworkLabelIncompatibleReasons vlsi) : this(vlsi, null, null) { }

            /// <summary>
            /// Constructs a wrapper around an existing data object, and
            /// a state that tracks changes to the object.
            /// </summary>
            public NetworkLabelIncompatibleReasonsHelper(EvteTo.Hv.NetworkLabelIncompatibleReasons vlsi, string prefix, IDictionary<string,object> updates) {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
          
            /// <summary>
            /// Create the underlying data object.
            /// </summary>
            public static EvteTo.Hv.NetworkLabelIncompatibleReasons create() {
                var vlsi = new EvteTo.Hv.NetworkLabelIncompatibleReasons();
                return vlsi;
            }

            /// <summary>
            /// Associate the wrapper with a state object that tracks object updates.
            /// </summary>
            public void setUpdates(IDictionary<string,object> updates) {
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
          
            /// <summary>
            /// Return the underlying data object.
            /// </summary>
            public EvteTo.Hv.NetworkLabelIncompatibleReasons getDataObject() {
                return this.vlsi;
            }

            /// <summary>
            /// Get the value of the notConfiguredOnAllHosts property for this data object.
            /// </summary>
            public bool getNotConfiguredOnAllHosts() { 
                return this.vlsi.NotConfiguredOnAllHosts;
            }

            /// <summary>
            /// Get the value of the dvsUplinkPort property for this data object.
            /// </summary>
            public bool getDvsUplinkPort() { 
                return this.vlsi.DvsUplinkPort;
            }
        }

        /// <summary>
        ///  NetworkLabelService.NetworkLabelDataHelper wrapper around the NetworkLabelData data object.
        /// </summary>
        public class NetworkLabelDataHelper {
            private EvteTo.Hv.NetworkLabelData vlsi;
            private string prefix;
            public IDictionary<string,object> updates;

            private NetworkLabelService.NetworkLabelIncompatibleReasonsHelper wrappedIncompatibleReasons;
          
            /// <summary>
            /// Constructs a wrapper around a new data object;
            /// </summary>
            public NetworkLabelDataHelper() : this(create(), null, null) { }

            public NetworkLabelDataHelper(EvteTo.Hv.NetworkLabelData vlsi) : this(vlsi, null, null) { }

            /// <summary>
            /// These are instance fields, not constants, so they are read through a wrapper
            /// instance; they are not checked against getSwitchType or getLabelType anywhere shown.
            /// </summary>
            public readonly string SWITCH_TYPE_STANDARD_SWITCH = "STANDARD_SWITCH";
            public readonly string SWITCH_TYPE_DISTRIBUTED_VIRTUAL_SWITCH = "DISTRIBUTED_VIRTUAL_SWITCH";
            public readonly string LABEL_TYPE_EARLY_BINDING = "earlyBinding";
            public readonly string LABEL_TYPE_EPHEMERAL = "ephemeral";
            public readonly string LABEL_TYPE_LATE_BINDING = "lateBinding";

            /// <summary>
            /// Constructs a wrapper around an existing data object, and
            /// a state that tracks changes to the object.
            /// </summary>
            public NetworkLabelDataHelper(EvteTo.Hv.NetworkLabelData vlsi, string prefix, IDictionary<string,object> updates) {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
          
            /// <summary>
            /// Create the underlying data object.
            /// </summary>
            public static EvteTo.Hv.NetworkLabelData create() {
                // A new data object always gets an empty incompatibleReasons object, so the helper
                // getter returns a wrapper rather than null on a fresh object.
                var vlsi = new EvteTo.Hv.NetworkLabelData() {IncompatibleReasons = NetworkLabelService.NetworkLabelIncompatibleReasonsHelper.create()};
                return vlsi;
            }

            /// <summary>
            /// Associate the wrapper with a state object that tracks object updates.
            /// </summary>
            public void setUpdates(IDictionary<string,object> updates) {
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
          
            /// <summary>
            /// Return the underlying data object.
            /// </summary>
            public EvteTo.Hv.NetworkLabelData getDataObject() {
                return this.vlsi;
            }

            /// <summary>
            /// Get the value of the name property for this data object.
            /// </summary>
            public System.String getName() { 
                return this.vlsi.Name;
            }

            /// <summary>
            /// Get the value of the switchType property for this data object.
            /// </summary>
            public System.String getSwitchType() { 
                return this.vlsi.SwitchType;
            }

            /// <summary>
            /// Get the data helper wrapper the incompatibleReasons property for this data object.
            ///
            /// If the underlying data object has not been initialized, this returns null.
            /// </summary>
            public NetworkLabelService.NetworkLabelIncompatibleReasonsHelper getIncompatibleReasonsHelper() { 
               // IncompatibleReasons may be null on objects from the service, and then no wrapper
               // is made.
               if (this.vlsi.IncompatibleReasons == null) {
                 return null;
               } else {
                   // The wrapper is cached on first use; setIncompatibleReasons swaps the data
                   // object and clears this cache, so the next call wraps the new object.
                   if (wrappedIncompatibleReasons == null) {
                       // The child wrapper shares this wrapper's updates map and nests its keys
                       // under "incompatibleReasons.", so its changes reach the same change set as
                       // dotted paths.
                       wrappedIncompatibleReasons = new NetworkLabelService.NetworkLabelIncompatibleReasonsHelper(this.vlsi.IncompatibleReasons, prefix + "incompatibleReasons.", updates);
                   }                
                   return wrappedIncompatibleReasons;
               }
            }

            /// <summary>
            /// Set the value of the incompatibleReasons property for this data object.
            /// </summary>
            public void setIncompatibleReasons(EvteTo.Hv.NetworkLabelIncompatibleReasons value) {
                this.vlsi.IncompatibleReasons = value;
                this.wrappedIncompatibleReasons = null;
                updates[prefix + "incompatibleReasons"] = this.vlsi.IncompatibleReasons;  
            }

            /// <summary>
            /// Set the data helper wrapper  property for this data object.
            /// </summary>
            public void setIncompatibleReasonsHelper(NetworkLabelService.NetworkLabelIncompatibleReasonsHelper value) {
                // A null value throws here before any state changes.
                this.vlsi.IncompatibleReasons = value.getDataObject();
                updates[prefix + "incompatibleReasons"] = this.vlsi.IncompatibleReasons;
                wrappedIncompatibleReasons = new NetworkLabelService.NetworkLabelIncompatibleReasonsHelper(
                   this.vlsi.IncompatibleReasons, prefix + "incompatibleReasons.", updates);
                // A new wrapper over the object is cached on this wrapper's updates map.
                wrappedIncompatibleReasons.setUpdates(updates);
            }

            /// <summary>
            /// Get the value of the labelType property for this data object.
            /// </summary>
            public System.String getLabelType() { 
                return this.vlsi.LabelType;
            }

            /// <summary>
            /// Get the value of the maxNumOfPort property for this data object.
            /// </summary>
            public System.Nullable<int> getMaxNumOfPort() { 
                return this.vlsi.MaxNumOfPort;
            }

            /// <summary>
            /// Get the value of the availablePorts property for this data object.
            /// </summary>
            public System.Nullable<int> getAvailablePorts() { 
                return this.vlsi.AvailablePorts;
            }
        }

        /// <summary>
        ///  NetworkLabelService.NetworkLabelInfoHelper wrapper around the NetworkLabelInfo data object.
        /// </summary>
        public class NetworkLabelInfoHelper {
            private EvteTo.Hv.NetworkLabelInfo vlsi;
            private string prefix;
            public IDictionary<string,object> updates;

            private NetworkLabelService.NetworkLabelDataHelper wrappedData;
          
            /// <summary>
            /// Constructs a wrapper around a new data object;
            /// </summary>
            public NetworkLabelInfoHelper() : this(create(), null, null) { }

            public NetworkLabelInfoHelper(EvteTo.Hv.NetworkLabelInfo vlsi) : this(vlsi, null, null) { }

            /// <summary>
            /// Constructs a wrapper around an existing data object, and
            /// a state that tracks changes to the object.
            /// </summary>
            public NetworkLabelInfoHelper(EvteTo.Hv.NetworkLabelInfo vlsi, string prefix, IDictionary<string,object> updates) {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
          
            /// <summary>
            /// Create the underlying data object.
            /// </summary>
            public static EvteTo.Hv.NetworkLabelInfo create() {
                // A new info object always gets a data object built the same way, including its
                // empty incompatibleReasons.
                var vlsi = new EvteTo.Hv.NetworkLabelInfo() {Data = NetworkLabelService.NetworkLabelDataHelper.create()};
                return vlsi;
            }

            /// <summary>
            /// Associate the wrapper with a state object that tracks object updates.
            /// </summary>
            public void setUpdates(IDictionary<string,object> updates) {
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
          
            /// <summary>
            /// Return the underlying data object.
            /// </summary>
            public EvteTo.Hv.NetworkLabelInfo getDataObject() {
                return this.vlsi;
            }

            /// <summary>
            /// Get the value of the id property for this data object.
            /// </summary>
            public EvteTo.Hv.NetworkLabelId getId() { 
                return this.vlsi.Id;
            }

            /// <summary>
            /// Get the data helper wrapper the data property for this data object.
            ///
            /// If the underlying data object has not been initialized, this returns null.
            /// </summary>
            public NetworkLabelService.NetworkLabelDataHelper getDataHelper() { 
               // Data may be null on objects from the service, and then no wrapper is made.
               if (this.vlsi.Data == null) {
                 return null;
               } else {
                   // Cached on first use; setData replaces the data object and resets this cache.
                   if (wrappedData == null) {
                       // The child wrapper writes into this wrapper's updates map under "data."
                       // keys, so nested changes travel with the parent's change set.
                       wrappedData = new NetworkLabelService.NetworkLabelDataHelper(this.vlsi.Data, prefix + "data.", updates);
                   }                
                   return wrappedData;
               }
            }

            /// <summary>
            /// Set the value of the data property for this data object.
            /// </summary>
            public void setData(EvteTo.Hv.NetworkLabelData value) {
                this.vlsi.Data = value;
                this.wrappedData = null;
                updates[prefix + "data"] = this.vlsi.Data;  
            }

            /// <summary>
            /// Set the data helper wrapper  property for this data object.
            /// </summary>
            public void setDataHelper(NetworkLabelService.NetworkLabelDataHelper value) {
                // A null value throws here before any state changes.
                this.vlsi.Data = value.getDataObject();
                updates[prefix + "data"] = this.vlsi.Data;
                wrappedData = new NetworkLabelService.NetworkLabelDataHelper(
                   this.vlsi.Data, prefix + "data.", updates);
                // A new wrapper over the object records into this wrapper's map under "data.".
                wrappedData.setUpdates(updates);
            }
        }
    }

    /// <summary>
    /// This is generated to wrap the NetworkProxyConfiguration service class and provide access to the
    /// data objects as wrapper classes.
    /// </summary>
    public class NetworkProxyConfigurationService {

        public NetworkProxyConfigurationDetailHelper getNetworkProxyConfigurationDetailHelper() {
            return new NetworkProxyConfigurationDetailHelper();
        }

        /// <summary>
        /// Returns a wrapper with an empty updates map, so the setters record only changes made
        /// after the read.
        /// </summary>
        public NetworkProxyConfigurationDetailHelper read(EvteTo.Hv.Services service) {
           var dataObject = NetworkProxyConfiguration_Get(service);
           // A null result from the service gives a null wrapper rather than an empty one, so
           // callers must check for null before use.
           return dataObject == null? null : new NetworkProxyConfigurationDetailHelper(dataObject);
        }

        public void update(EvteTo.Hv.Services service, NetworkProxyConfigurationService.NetworkProxyConfigurationDetailHelper client) {
           // Nothing is sent when no field was set, so an unchanged wrapper costs no service call;
           // client must not be null, or reading its updates throws.
           if(client.updates.Count != 0) {
              // Only the recorded field names and values are turned into map entries, so the
              // service receives the changed fields, not the whole object.
              EvteTo.Hv.MapEntry[] updateFields = ClientUtils.getUpdates(client.updates);
              NetworkProxyConfiguration_Update(service, updateFields);
           }
        }

        public EvteTo.Hv.NetworkProxyConfigurationDetail NetworkProxyConfiguration_Get(EvteTo.Hv.Services service) {
            return service.NetworkProxyConfiguration.NetworkProxyConfiguration_Get();
        }

        public void NetworkProxyConfiguration_Update(EvteTo.Hv.Services service, EvteTo.Hv.MapEntry [] updates) {
            service.NetworkProxyConfiguration.NetworkProxyConfiguration_Update(updates);
        }

        public ManagedObjectReference getMob()
        {
           return new ManagedObjectReference {Type = "NetworkProxyConfiguration", Value = "NetworkProxyConfiguration"};
        }

        /// <summary>
        ///  NetworkProxyConfigurationService.NetworkProxyConfigurationDetailHelper wrapper around the NetworkProxyConfigurationDetail data object.
        /// </summary>
        public class NetworkProxyConfigurationDetailHelper {
            private EvteTo.Hv.NetworkProxyConfigurationDetail vlsi;
            private string prefix;
            public IDictionary<string,object> updates;
          
            /// <summary>
            /// Constructs a wrapper around a new data object;
            /// </summary>
            public NetworkProxyConfigurationDetailHelper() : this(create(), null, null) { }

            public NetworkProxyConfigurationDetailHelper(EvteTo.Hv.NetworkProxyConfigurationDetail vlsi) : this(vlsi, null, null) { }

            /// <summary>
            /// Constructs a wrapper around an existing data object, and
            /// a state that tracks changes to the object.
            /// </summary>
            public NetworkProxyConfigurationDetailHelper(EvteTo.Hv.NetworkProxyConfigurationDetail vlsi, string prefix, IDictionary<string,object> updates) {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
          
            /// <summary>
            /// Create the underlying data object.
            /// </summary>
            public static EvteTo.Hv.NetworkProxyConfigurationDetail create() {
                var vlsi = new EvteTo.Hv.NetworkProxyConfigurationDetail();
                return vlsi;
            }

            /// <summary>
            /// Associate the wrapper with a state object that tracks object updates.
            /// </summary>
            public void setUpdates(IDictionary<string,object> updates) {
                this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
            }
          
            /// <summary>
            /// Return the underlying data object.
            /// </summary>
            public EvteTo.Hv.NetworkProxyConfigurationDetail getDataObject() {
                return this.vlsi;
            }

            /// <summary>
            /// Get the value of the networkAutoProxy property for this data object.
            /// </summary>
            public bool getNetworkAutoProxy() { 
                return this.vlsi.NetworkAutoProxy;
            }

            /// <summary>
            /// Set the value of the networkAutoProxy property for this data object.
            /// </summary>
            public void setNetworkAutoProxy(bool value) {
                this.vlsi.NetworkAutoProxy = value;
                // Each setter records the field even when the value is unchanged, so calling it
                // marks the field for sending.
                updates[prefix + "networkAutoProxy"] = this.vlsi.NetworkAutoProxy;  
            }

            /// <summary>
            /// Get the value of the networkProxyHostname property for this data object.
            /// </summary>
            public System.String getNetworkProxyHostname() { 
                return this.vlsi.NetworkProxyHostname;
            }

            /// <summary>
            /// Set the value of the networkProxyHostname property for this data object.
            /// </summary>
            public void setNetworkProxyHostname(System.String value) {
                this.vlsi.NetworkProxyHostname = value;
                updates[prefix + "networkProxyHostname"] = this.vlsi.NetworkProxyHostname;  
            }

            /// <summary>
            /// Get the value of the networkProxyPort property for this data object.
            /// </summary>
            public System.Nullable<int> getNetworkProxyPort() { 
                return this.vlsi.NetworkProxyPort;
            }

            /// <summary>
            /// Set the value of the networkProxyPort property for this data object.
            /// </summary>
            public void setNetworkProxyPort(System.Nullable<int> value) {
                this.vlsi.NetworkProxyPort = value;
                // A null port is recorded as a null value, which still counts as a change and is
                // sent on update.
                updates[prefix + "networkProxyPort"] = this.vlsi.NetworkProxyPort;  
            }

            /// <summary>
            /// Get the value of the networkProxyUsername property for this data object.
            /// </summary>
            public System.String getNetworkProxyUsername() { 
                return this.vlsi.NetworkProxyUsername;
            }

            /// <summary>
            /// Set the value of the networkProxyUsername property for this data object.
            /// </summary>
            public void setNetworkProxyUsername(System.String value) {
                this.vlsi.NetworkProxyUsername = value;
                updates[prefix + "networkProxyUsername"] = this.vlsi.NetworkProxyUsername;  
            }

            /// <summary>
            /// Get the value of the networkProxyPassword property for this data object.
            /// </summary>
            public EvteTo.Hv.SecureString getNetworkProxyPassword() { 
                return this.vlsi.NetworkProxyPassword;
            }

            /// <summary>
            /// Set the value of the networkProxyPassword property for this data object.
            /// </summary>
            public void setNetworkProxyPassword(EvteTo.Hv.SecureString value) {
                this.vlsi.NetworkProxyPassword = value;
                // The password object itself is placed in the change set and is sent as part of
                // the update like any other field.
                updates[prefix + "networkProxyPassword"] = this.vlsi.NetworkProxyPassword;  
            }
        }
    }
}
