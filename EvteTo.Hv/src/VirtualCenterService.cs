namespace EvteTo.Hv
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using ViewApi;

  using ServerSpecHelper = CertificateService.ServerSpecHelper;
  public class VirtualCenterService
  {
    /// <summary>
    /// Each factory call returns a new helper with default values and its own empty update map.
    /// </summary>
    public VirtualCenterConcurrentOperationLimitsHelper getVirtualCenterConcurrentOperationLimitsHelper()
    {
      return new VirtualCenterConcurrentOperationLimitsHelper();
    }

    public VirtualCenterStorageAcceleratorHostOverrideHelper getVirtualCenterStorageAcceleratorHostOverrideHelper()
    {
      return new VirtualCenterStorageAcceleratorHostOverrideHelper();
    }

    public VirtualCenterStorageAcceleratorDataHelper getVirtualCenterStorageAcceleratorDataHelper()
    {
      return new VirtualCenterStorageAcceleratorDataHelper();
    }

    public VirtualCenterViewComposerDataHelper getVirtualCenterViewComposerDataHelper()
    {
      return new VirtualCenterViewComposerDataHelper();
    }

    public VirtualCenterSpecHelper getVirtualCenterSpecHelper()
    {
      return new VirtualCenterSpecHelper();
    }

    public VirtualCenterInfoHelper getVirtualCenterInfoHelper()
    {
      return new VirtualCenterInfoHelper();
    }

    /// <summary>
    /// Returns null rather than throwing when the get call yields null, so callers must check
    /// before use. The returned helper starts with an empty update map.
    /// </summary>
    public VirtualCenterInfoHelper read(Services service, VirtualCenterId entityId)
    {
      // The result is wrapped directly, so edits through the helper change this fetched object and
      // are tracked for a later update.
      VirtualCenterInfo dataObject = VirtualCenter_Get(service, entityId);
      if (dataObject == null)
      {
        return null;
      }

      return new VirtualCenterInfoHelper(dataObject);
    }

    public void update(Services service, VirtualCenterInfoHelper client)
    {
      // Nothing is sent when no field changed, so an unchanged helper costs no server call. The
      // key names gathered in the map, prefixes included, are handed to ClientUtils.getUpdates as
      // they stand.
      if (client.updates.Count > 0)
      {
        MapEntry[] updates = ClientUtils.getUpdates(client.updates);
        // The target is taken from the wrapped object's Id. A helper built without an id, for
        // instance through the no-argument constructor, has none to send.
        VirtualCenter_Update(service, client.getDataObject().Id, updates);
      }
    }

    public class VirtualCenterConcurrentOperationLimitsHelper
    {
      // Class instance of the wrapped data object
      private VirtualCenterConcurrentOperationLimits vlsi;

      // Prefix to be used while building the update entity name map
      private string prefix;

      // Contains a map of all the modified attributes and reference
      // of the attribute name to value mapping.
      public IDictionary<string, object> updates;

      // Mofification  VC_PROVISIONING_LIMIT
      public static readonly int DEFAULT_VC_PROVISIONING_LIMIT = 20;

      // Mofification  VC_POWER_OPERATIONS_LIMIT
      public static readonly int DEFAULT_VC_POWER_OPERATIONS_LIMIT = 50;

      // Mofification  VIEW_COMPOSER_PROVISIONING_LIMIT
      public static readonly int DEFAULT_VIEW_COMPOSER_PROVISIONING_LIMIT = 12;

      // Mofification  VIEW_COMPOSER_MAINTENANCE_LIMIT
      public static readonly int DEFAULT_VIEW_COMPOSER_MAINTENANCE_LIMIT = 20;

      // Mofification  INSTANT_CLONE_ENGINE_PROVISIONING_LIMIT
      public static readonly int DEFAULT_INSTANT_CLONE_ENGINE_PROVISIONING_LIMIT = 20;

      // Constructor with no arguments
      public VirtualCenterConcurrentOperationLimitsHelper()
         : this(create(), null, null)
      {
      }

      // Cosntructor for single argument
      // @param vlsi VirtualCenterConcurrentOperationLimits
      public VirtualCenterConcurrentOperationLimitsHelper(
           VirtualCenterConcurrentOperationLimits vlsi)
         : this(vlsi, null, null)
      {
      }

      // Constructor for multiple arguments
      // @param vlsi VirtualCenterConcurrentOperationLimits
      // @param prefix Prefix to be used while building the update entity name map
      // @param updates Contains a map of all the modified
      // attributes and reference of the attribute name to value mapping.
      public VirtualCenterConcurrentOperationLimitsHelper(
           VirtualCenterConcurrentOperationLimits vlsi, string prefix,
           IDictionary<string, object> updates)
      {
        this.vlsi = vlsi;
        // A null prefix becomes empty, so a top-level helper records bare field names.
        this.prefix = prefix == null ? "" : prefix;
        // A given map is used as is rather than copied, so a nested helper and its parent record
        // into one shared map.
        this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }

      // Creates a instance of VirtualCenterConcurrentOperationLimits
      // @return VirtualCenterConcurrentOperationLimits
      public static VirtualCenterConcurrentOperationLimits create()
      {
        // The defaults are 20 full-clone provisioning, 50 power operations, 12 View Composer
        // provisioning, 20 View Composer maintenance and 20 instant clone provisioning. Being set
        // directly, they are not recorded as changes.
        VirtualCenterConcurrentOperationLimits vlsi = new VirtualCenterConcurrentOperationLimits();
        vlsi.VcProvisioningLimit = DEFAULT_VC_PROVISIONING_LIMIT;
        vlsi.VcPowerOperationsLimit = DEFAULT_VC_POWER_OPERATIONS_LIMIT;
        vlsi.ViewComposerProvisioningLimit = DEFAULT_VIEW_COMPOSER_PROVISIONING_LIMIT;
        vlsi.ViewComposerMaintenanceLimit = DEFAULT_VIEW_COMPOSER_MAINTENANCE_LIMIT;
        vlsi.InstantCloneEngineProvisioningLimit = DEFAULT_INSTANT_CLONE_ENGINE_PROVISIONING_LIMIT;
        return vlsi;
      }

      // Method to set the attribute updates to be save on server.
      // @param updates Map of attribute names with their updated values.
      public void setUpdates(IDictionary<string, object> updates)
      {
        // The map is replaced, not merged, and changes recorded before the call stay only in the
        // old map.
        this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }

      // Method used to obtain wrapped VirtualCenterConcurrentOperationLimits.
      // @return VirtualCenterConcurrentOperationLimits
      public VirtualCenterConcurrentOperationLimits getDataObject()
      {
        return vlsi;
      }

      // Get the value of vcProvisioningLimit.
      // @return int
      public int getVcProvisioningLimit()
      {
        return vlsi.VcProvisioningLimit;
      }
      
      /// <summary>
      /// Set the value of vcProvisioningLimit.
      /// </summary>
      /// <param name="value">).
      ///                </param>
      /// <remarks>
      /// Set the default provisioning limit of VC that applies to full cloning of VMs.
      ///             
      /// </remarks>
      public void setVcProvisioningLimit(int value)
      {
        vlsi.VcProvisioningLimit = value;
        // The key is the prefix plus the field name, so a nested helper sharing its parent's map
        // records "limits.vcProvisioningLimit" rather than the bare name. Setting the same field
        // twice overwrites the entry, so only the last value is kept.
        updates[prefix + "vcProvisioningLimit"] = vlsi.VcProvisioningLimit;
      }

      // Get the value of vcPowerOperationsLimit.
      /// <summary>
      /// Get the value of vcPowerOperationsLimit.
      /// </summary>
      /// <return>
      /// int
      /// </return>
      public int getVcPowerOperationsLimit()
      {
        return vlsi.VcPowerOperationsLimit;
      }

      // Set the value of vcPowerOperationsLimit.
      /// <summary>
      /// Set the value of vcPowerOperationsLimit.
      /// </summary>
      /// <param name="value">).</param>
      /// <remarks>
      /// Set the default Power Operations limit of VC that applies to Power Operations on VMs.
      /// </remarks>
      public void setVcPowerOperationsLimit(int value)
      {
        vlsi.VcPowerOperationsLimit = value;
        updates[prefix + "vcPowerOperationsLimit"] = vlsi.VcPowerOperationsLimit;
      }

      // Get the value of viewComposerProvisioningLimit.
      /// <summary>
      /// Get the value of viewComposerProvisioningLimit.
      /// </summary>
      /// <returns>
      /// int
      /// </returns>
      public int getViewComposerProvisioningLimit()
      {
        return vlsi.ViewComposerProvisioningLimit;
      }
      
      /// <summary>
      /// Set the value of viewComposerProvisioningLimit.
      /// </summary>
      /// <param name="value">).</param>
      /// <remarks>
      /// Set the default  provisioning limit of View Composer that applies to provisioning operations with View Composer.
      /// </remarks>
      public void setViewComposerProvisioningLimit(int value)
      {
        vlsi.ViewComposerProvisioningLimit = value;
        updates[prefix + "viewComposerProvisioningLimit"] = vlsi.ViewComposerProvisioningLimit;
      }

      // Get the value of viewComposerMaintenanceLimit.
      /// <summary>
      /// Get the value of viewComposerMaintenanceLimit.
      /// </summary>
      /// <returns>
      /// int
      /// </returns>
      public int getViewComposerMaintenanceLimit()
      {
        return vlsi.ViewComposerMaintenanceLimit;
      }

      // Set the value of viewComposerMaintenanceLimit.
      /// <summary>
      /// Set the value of viewComposerMaintenanceLimit.
      /// </summary>
      /// <param name="value">).
      ///                </param>
      /// <remarks>
      /// Set the default  maintenance limit of View Composer that applies to refresh and rebalance operations.
      /// </remarks>
      public void setViewComposerMaintenanceLimit(int value)
      {
        vlsi.ViewComposerMaintenanceLimit = value;
        updates[prefix + "viewComposerMaintenanceLimit"] = vlsi.ViewComposerMaintenanceLimit;
      }

      // Get the value of instantCloneEngineProvisioningLimit.
      /// <summary>
      /// Get the value of instantCloneEngineProvisioningLimit.
      /// </summary>
      /// <returns>
      /// int
      /// </returns>
      public int getInstantCloneEngineProvisioningLimit()
      {
        return vlsi.InstantCloneEngineProvisioningLimit;
      }

      // Set the value of instantCloneEngineProvisioningLimit.
      /// <summary>
      /// Set the value of instantCloneEngineProvisioningLimit.
      /// </summary>
      /// <param name="value">).
      ///                </param>
      /// <remarks>
      /// Set the default provisioning limit of VC that applies to clone/refresh/recompose of VMs with View.
      /// </remarks>
      public void setInstantCloneEngineProvisioningLimit(int value)
      {
        vlsi.InstantCloneEngineProvisioningLimit = value;
        updates[prefix + "instantCloneEngineProvisioningLimit"] = vlsi.InstantCloneEngineProvisioningLimit;
      }
    }

    public class VirtualCenterStorageAcceleratorHostOverrideHelper
    {
      // Class instance of the wrapped data object
      private VirtualCenterStorageAcceleratorHostOverride vlsi;

      // Prefix to be used while building the update entity name map
      private string prefix;

      // Contains a map of all the modified attributes and reference
      // of the attribute name to value mapping.
      public IDictionary<string, object> updates;

      // Constructor with no arguments
      public VirtualCenterStorageAcceleratorHostOverrideHelper()
         : this(create(), null, null)
      {
      }

      // Cosntructor for single argument
      // @param vlsi VirtualCenterStorageAcceleratorHostOverride
      public VirtualCenterStorageAcceleratorHostOverrideHelper(
           VirtualCenterStorageAcceleratorHostOverride vlsi)
         : this(vlsi, null, null)
      {
      }

      // Constructor for multiple arguments
      // @param vlsi VirtualCenterStorageAcceleratorHostOverride
      // @param prefix Prefix to be used while building the update entity name map
      // @param updates Contains a map of all the modified
      // attributes and reference of the attribute name to value mapping.
      public VirtualCenterStorageAcceleratorHostOverrideHelper(
           VirtualCenterStorageAcceleratorHostOverride vlsi, string prefix,
           IDictionary<string, object> updates)
      {
        this.vlsi = vlsi;
        // A null prefix becomes empty, so bare field names are recorded.
        this.prefix = prefix == null ? "" : prefix;
        // A supplied map is shared, not copied.
        this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }

      // Creates a instance of VirtualCenterStorageAcceleratorHostOverride
      // @return VirtualCenterStorageAcceleratorHostOverride
      public static VirtualCenterStorageAcceleratorHostOverride create()
      {
        // No defaults are applied; the path is unset and the cache size is left at the type's
        // default.
        VirtualCenterStorageAcceleratorHostOverride vlsi = new VirtualCenterStorageAcceleratorHostOverride();
        return vlsi;
      }

      // Method to set the attribute updates to be save on server.
      // @param updates Map of attribute names with their updated values.
      public void setUpdates(IDictionary<string, object> updates)
      {
        this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }

      // Method used to obtain wrapped VirtualCenterStorageAcceleratorHostOverride.
      // @return VirtualCenterStorageAcceleratorHostOverride
      public VirtualCenterStorageAcceleratorHostOverride getDataObject()
      {
        return vlsi;
      }

      // Get the value of path.
      /// <summary>
      /// Get the value of path.
      /// </summary>
      /// <returns>
      /// string
      /// </returns>
      public string getPath()
      {
        return vlsi.Path;
      }
      
      /// <summary>
      /// Set the value of path.
      /// </summary>
      /// <param name="value">).
      ///                </param>
      /// <remarks>
      /// Path to the host override cache in the datastore cluster.
      /// </remarks>
      public void setPath(string value)
      {
        vlsi.Path = value;
        updates[prefix + "path"] = vlsi.Path;
      }

      // Get the value of cacheSizeMB.
      /// <summary>
      /// Get the value of cacheSizeMB.
      /// </summary>
      /// <returns>
      /// int
      /// </returns>
      public int getCacheSizeMB()
      {
        return vlsi.CacheSizeMB;
      }
      
      /// <summary>
      /// Set the value of cacheSizeMB.
      /// </summary>
      /// <param name="value">).
      ///                </param>
      /// <remarks>
      /// Size of the host override cache in megabytes.
      /// </remarks>
      public void setCacheSizeMB(int value)
      {
        vlsi.CacheSizeMB = value;
        updates[prefix + "cacheSizeMB"] = vlsi.CacheSizeMB;
      }
    }

    public class VirtualCenterStorageAcceleratorDataHelper
    {
      // Class instance of the wrapped data object
      private VirtualCenterStorageAcceleratorData vlsi;

      // Prefix to be used while building the update entity name map
      private string prefix;

      // Contains a map of all the modified attributes and reference
      // of the attribute name to value mapping.
      public IDictionary<string, object> updates;

      // Enabled
      public static readonly bool DEFAULT_ENABLED = false;

      // Default
      public static readonly int DEFAULT_DEFAULT_CACHE_SIZE_MB = 1024;

      // Constructor with no arguments
      public VirtualCenterStorageAcceleratorDataHelper()
         : this(create(), null, null)
      {
      }

      // Cosntructor for single argument
      // @param vlsi VirtualCenterStorageAcceleratorData
      public VirtualCenterStorageAcceleratorDataHelper(
           VirtualCenterStorageAcceleratorData vlsi)
         : this(vlsi, null, null)
      {
      }

      // Constructor for multiple arguments
      // @param vlsi VirtualCenterStorageAcceleratorData
      // @param prefix Prefix to be used while building the update entity name map
      // @param updates Contains a map of all the modified
      // attributes and reference of the attribute name to value mapping.
      public VirtualCenterStorageAcceleratorDataHelper(
           VirtualCenterStorageAcceleratorData vlsi, string prefix,
           IDictionary<string, object> updates)
      {
        this.vlsi = vlsi;
        // A null prefix becomes empty, so bare field names are recorded.
        this.prefix = prefix == null ? "" : prefix;
        // A supplied map is shared, not copied.
        this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }

      // Creates a instance of VirtualCenterStorageAcceleratorData
      // @return VirtualCenterStorageAcceleratorData
      public static VirtualCenterStorageAcceleratorData create()
      {
        VirtualCenterStorageAcceleratorData vlsi = new VirtualCenterStorageAcceleratorData();
        // Starts disabled with no default cache size. Enabling later through setEnabled fills in
        // 1024 MB.
        vlsi.Enabled = DEFAULT_ENABLED;
        return vlsi;
      }

      // Method to set the attribute updates to be save on server.
      // @param updates Map of attribute names with their updated values.
      public void setUpdates(IDictionary<string, object> updates)
      {
        this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }

      // Method used to obtain wrapped VirtualCenterStorageAcceleratorData.
      // @return VirtualCenterStorageAcceleratorData
      public VirtualCenterStorageAcceleratorData getDataObject()
      {
        return vlsi;
      }

      // Get the value of enabled.
      /// <summary>
      /// Get the value of enabled.
      /// </summary>
      /// <returns>
      /// boolean
      /// </returns>
      public bool getEnabled()
      {
        return vlsi.Enabled;
      }
      
      /// <summary>
      /// Set the value of enabled.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Indicates that the storage accelerator feature is enabled for the hosts from the specified vCenter Server.
      /// </remarks>
      public void setEnabled(bool value)
      {
        vlsi.Enabled = value;
        updates[prefix + "enabled"] = vlsi.Enabled;
        // Turning the feature on with no default cache size also sets the size to
        // DEFAULT_DEFAULT_CACHE_SIZE_MB (1024). Both "enabled" and "defaultCacheSizeMB" then
        // appear in the update map. Turning it off leaves the size and its map entry untouched.
        if (value)
        {
          // HasValue is tested rather than the size itself, so an explicitly stored size, even 0,
          // is kept when the feature is enabled.
          if (!vlsi.DefaultCacheSizeMB.HasValue)
          {
            setDefaultCacheSizeMB(DEFAULT_DEFAULT_CACHE_SIZE_MB);
          }
        }
      }

      // Get the value of defaultCacheSizeMB.
      /// <summary>
      /// Get the value of defaultCacheSizeMB.
      /// </summary>
      /// <returns>
      /// int
      /// </returns>
      public int? getDefaultCacheSizeMB()
      {
        return vlsi.DefaultCacheSizeMB;
      }
      
      /// <summary>
      /// Set the value of defaultCacheSizeMB.
      /// </summary>
      /// <param name="value">).
      ///                </param>
      /// <remarks>
      /// Default size of the host storage accelerator cache in megabytes.
      /// </remarks>
      public void setDefaultCacheSizeMB(int? value)
      {
        vlsi.DefaultCacheSizeMB = value;
        updates[prefix + "defaultCacheSizeMB"] = vlsi.DefaultCacheSizeMB;
      }

      // Get the value of hostOverrides.
      /// <summary>
      /// Get the value of hostOverrides.
      /// </summary>
      /// <returns>
      /// List of VirtualCenterStorageAcceleratorHostOverride
      /// </returns>
      public List<VirtualCenterStorageAcceleratorHostOverride> getHostOverrides()
      {
        // A fresh list is returned on every call, including when nothing is set. Adding to or
        // removing from it never changes the stored overrides; call setHostOverrides for that.
        List<VirtualCenterStorageAcceleratorHostOverride> s = new List<VirtualCenterStorageAcceleratorHostOverride>();
        if (vlsi.HostOverrides == null)
        {
          return s;
        }

        foreach (VirtualCenterStorageAcceleratorHostOverride data in vlsi.HostOverrides)
        {
          s.Add(data);
        }

        return s;
      }
      
      /// <summary>
      /// Set the value of hostOverrides.
      /// </summary>
      /// <param name="value">).
      ///                </param>
      /// <remarks>
      /// Host-specific overrides for the storage accelerator configuration.
      /// </remarks>
      public void setHostOverrides(List<VirtualCenterStorageAcceleratorHostOverride> value)
      {
        // A null or empty list is stored as null rather than as an empty array, so an empty list
        // is indistinguishable from "no overrides". A null entry is recorded under "hostOverrides"
        // in either case.
        if (value == null || value.Count == 0)
        {
          vlsi.HostOverrides = null;
        }
        else
        {
          // The array is sized from Count before copying, and the list is copied into a new array.
          // Later changes to the caller's list do not reach the data object, though the override
          // objects themselves are shared.
          vlsi.HostOverrides = new VirtualCenterStorageAcceleratorHostOverride[value.Count];
          int i = 0;
          foreach (VirtualCenterStorageAcceleratorHostOverride s in value)
          {
            vlsi.HostOverrides[i] = s;
            i++;
          }
        }

        // The array itself is recorded, not the list, so the map holds the same value the data
        // object does.
        updates[prefix + "hostOverrides"] = vlsi.HostOverrides;
      }
    }

    public class VirtualCenterViewComposerDataHelper
    {
      // Class instance of the wrapped data object
      private VirtualCenterViewComposerData vlsi;

      // Prefix to be used while building the update entity name map
      private string prefix;

      // Contains a map of all the modified attributes and reference
      // of the attribute name to value mapping.
      public IDictionary<string, object> updates;

      // View Composer service is disabled
      public readonly string VIEW_COMPOSER_TYPE_DISABLED = "DISABLED";

      // View Composer service is enabled on a VC server hosting a VC service
      public readonly string VIEW_COMPOSER_TYPE_LOCAL_TO_VC = "LOCAL_TO_VC";

      // View Composer service is enabled on a dedicated server
      public readonly string VIEW_COMPOSER_TYPE_STANDALONE = "STANDALONE";

      // ViewComposerType
      public static readonly string DEFAULT_VIEW_COMPOSER_TYPE = "DISABLED";

      private ServerSpecHelper wrappedServerSpec = null;

      // Constructor with no arguments
      public VirtualCenterViewComposerDataHelper()
         : this(create(), null, null)
      {
      }

      // Cosntructor for single argument
      // @param vlsi VirtualCenterViewComposerData
      public VirtualCenterViewComposerDataHelper(
           VirtualCenterViewComposerData vlsi)
         : this(vlsi, null, null)
      {
      }

      // Constructor for multiple arguments
      // @param vlsi VirtualCenterViewComposerData
      // @param prefix Prefix to be used while building the update entity name map
      // @param updates Contains a map of all the modified
      // attributes and reference of the attribute name to value mapping.
      public VirtualCenterViewComposerDataHelper(
           VirtualCenterViewComposerData vlsi, string prefix,
           IDictionary<string, object> updates)
      {
        this.vlsi = vlsi;
        // A null prefix becomes empty, so bare field names are recorded.
        this.prefix = prefix == null ? "" : prefix;
        // A supplied map is shared, not copied, so changes here reach the parent's update.
        this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }

      // Creates a instance of VirtualCenterViewComposerData
      // @return VirtualCenterViewComposerData
      public static VirtualCenterViewComposerData create()
      {
        VirtualCenterViewComposerData vlsi = new VirtualCenterViewComposerData();
        // Starts as "DISABLED" with no server spec. A spec is created only when the type is later
        // switched to STANDALONE or LOCAL_TO_VC through the setter.
        vlsi.ViewComposerType = DEFAULT_VIEW_COMPOSER_TYPE;
        return vlsi;
      }

      // Method to set the attribute updates to be save on server.
      // @param updates Map of attribute names with their updated values.
      public void setUpdates(IDictionary<string, object> updates)
      {
        this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }

      // Method used to obtain wrapped VirtualCenterViewComposerData.
      // @return VirtualCenterViewComposerData
      public VirtualCenterViewComposerData getDataObject()
      {
        return vlsi;
      }

      // Get the value of viewComposerType.
      /// <summary>
      /// Get the value of viewComposerType.
      /// </summary>
      /// <returns>
      /// string
      /// </returns>
      public string getViewComposerType()
      {
        return vlsi.ViewComposerType;
      }
      
      /// <summary>
      /// Set the value of viewComposerType.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Configuration type of View Composer service.
      /// serverSpec should be set if this is set to STANDALONE.
      /// </remarks>
      public void setViewComposerType(string value)
      {
        vlsi.ViewComposerType = value;
        updates[prefix + "viewComposerType"] = vlsi.ViewComposerType;
        // Switching to STANDALONE or LOCAL_TO_VC with no server spec installs a fresh one through
        // setServerSpec. That records a "serverSpec" entry alongside the type change. An existing
        // spec is left alone, and switching to DISABLED never removes one.
        if (("STANDALONE".Equals(value)) && (vlsi.ServerSpec == null))
        {
          setServerSpec(ServerSpecHelper.create());
        }
        if (("LOCAL_TO_VC".Equals(value)) && (vlsi.ServerSpec == null))
        {
          setServerSpec(ServerSpecHelper.create());
        }
      }

      // Get the value of serverSpec.
      // @return ServerSpec
      public ServerSpecHelper getServerSpecHelper()
      {
        // No helper is created while the spec is null. Callers that want to edit nested fields
        // must first set a spec.
        if (vlsi.ServerSpec == null)
        {
          return null;
        }
        else
        {
          if (wrappedServerSpec == null)
          {
            // The nested helper is created once and cached. It writes into this helper's own
            // update map under "serverSpec." so that nested changes travel with the parent's. The
            // same instance is returned until setServerSpec or setServerSpecHelper replaces it.
            wrappedServerSpec = new ServerSpecHelper(
                vlsi.ServerSpec, prefix + "serverSpec.", updates);
          }
        }

        return wrappedServerSpec;
      }
      
      /// <summary>
      /// Set the value of serverSpec.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Server Specification.
      /// </remarks>
      // @param value ServerSpec
      public void setServerSpec(ServerSpec value)
      {
        // Replacing the spec object resets wrappedServerSpec, so the next getServerSpecHelper
        // call wraps the new spec.
        vlsi.ServerSpec = value;
        wrappedServerSpec = null;
        updates[prefix + "serverSpec"] = vlsi.ServerSpec;
      }

      // Helper method of serverSpec.
      // @param value ServerSpecHelper
      public void setServerSpecHelper(ServerSpecHelper value)
      {
        // A new helper over the supplied helper's object is cached under "serverSpec." on this
        // helper's update map.
        vlsi.ServerSpec = value.getDataObject();
        updates[prefix + "serverSpec"] = vlsi.ServerSpec;
        wrappedServerSpec = new ServerSpecHelper(vlsi.ServerSpec, prefix + "serverSpec.", updates);
        // After this call, changes already recorded in the supplied helper's own map are not seen
        // through this helper. Only the whole-spec entry recorded above carries them.
        wrappedServerSpec.setUpdates(updates);
      }

      // Get the value of certificateOverride.
      // @return CertificateThumbprint
      public CertificateThumbprint getCertificateOverride()
      {
        return vlsi.CertificateOverride;
      }
      
      /// <summary>
      /// Set the value of certificateOverride.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// ThumbprintOverride.
      /// </remarks>
      // @param value CertificateThumbprint
      public void setCertificateOverride(CertificateThumbprint value)
      {
        vlsi.CertificateOverride = value;
        updates[prefix + "certificateOverride"] = vlsi.CertificateOverride;
      }
    }

    public class VirtualCenterSpecHelper
    {
      // Class instance of the wrapped data object
      private VirtualCenterSpec vlsi;

      // Prefix to be used while building the update entity name map
      private string prefix;

      // Contains a map of all the modified attributes and reference
      // of the attribute name to value mapping.
      public IDictionary<string, object> updates;

      // Turn off vCenter license alarms for View Vc License Sense - disabled by default.
      public static readonly bool DEFAULT_DISABLE_VC_INVENTORY_LICENSE_ALARM = true;

      private ServerSpecHelper wrappedServerSpec = null;

      private VirtualCenterService.VirtualCenterConcurrentOperationLimitsHelper wrappedLimits = null;

      private VirtualCenterService.VirtualCenterStorageAcceleratorDataHelper wrappedStorageAcceleratorData = null;

      private VirtualCenterService.VirtualCenterViewComposerDataHelper wrappedViewComposerData = null;

      // Constructor with no arguments
      public VirtualCenterSpecHelper()
         : this(create(), null, null)
      {
      }

      // Cosntructor for single argument
      // @param vlsi VirtualCenterSpec
      public VirtualCenterSpecHelper(
           VirtualCenterSpec vlsi)
         : this(vlsi, null, null)
      {
      }

      // Constructor for multiple arguments
      // @param vlsi VirtualCenterSpec
      // @param prefix Prefix to be used while building the update entity name map
      // @param updates Contains a map of all the modified
      // attributes and reference of the attribute name to value mapping.
      public VirtualCenterSpecHelper(
           VirtualCenterSpec vlsi, string prefix,
           IDictionary<string, object> updates)
      {
        this.vlsi = vlsi;
        // A null prefix becomes empty, so bare field names are recorded.
        this.prefix = prefix == null ? "" : prefix;
        // Nested wrappers created later reuse this map, so it must be set before any nested getter
        // is called if a shared map is wanted.
        this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }

      // Creates a instance of VirtualCenterSpec
      // @return VirtualCenterSpec
      public static VirtualCenterSpec create()
      {
        // Nested sections are prefilled, so getServerSpecHelper, getLimitsHelper and the others
        // return wrappers on a new spec. Defaults set here are not in the update map.
        VirtualCenterSpec vlsi = new VirtualCenterSpec();
        vlsi.ServerSpec = new ServerSpec();
        // Defaults to true, so license alarms are disabled unless the caller turns this off.
        vlsi.DisableVCInventoryLicenseAlarm = DEFAULT_DISABLE_VC_INVENTORY_LICENSE_ALARM;
        vlsi.Limits = VirtualCenterConcurrentOperationLimitsHelper.create();
        vlsi.StorageAcceleratorData = VirtualCenterStorageAcceleratorDataHelper.create();
        vlsi.ViewComposerData = VirtualCenterViewComposerDataHelper.create();
        return vlsi;
      }

      // Method to set the attribute updates to be save on server.
      // @param updates Map of attribute names with their updated values.
      public void setUpdates(IDictionary<string, object> updates)
      {
        this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }

      // Method used to obtain wrapped VirtualCenterSpec.
      // @return VirtualCenterSpec
      public VirtualCenterSpec getDataObject()
      {
        return vlsi;
      }

      // Get the value of serverSpec.
      // @return ServerSpec
      public ServerSpecHelper getServerSpecHelper()
      {
        if (vlsi.ServerSpec == null)
        {
          return null;
        }
        else
        {
          if (wrappedServerSpec == null)
          {
            // Nested changes are recorded under "serverSpec." in the map shared with this spec
            // helper, and the wrapper is cached until the spec is replaced through setServerSpec
            // or setServerSpecHelper.
            wrappedServerSpec = new ServerSpecHelper(
                vlsi.ServerSpec, prefix + "serverSpec.", updates);
          }
        }

        return wrappedServerSpec;
      }
      
      /// <summary>
      /// Set the value of serverSpec.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Server specification.
      /// </remarks>
      // @param value ServerSpec
      public void setServerSpec(ServerSpec value)
      {
        // Setting a new spec object drops any cached wrapper, so the next call wraps the new spec.
        vlsi.ServerSpec = value;
        wrappedServerSpec = null;
        updates[prefix + "serverSpec"] = vlsi.ServerSpec;
      }

      // Helper method of serverSpec.
      // @param value ServerSpecHelper
      public void setServerSpecHelper(ServerSpecHelper value)
      {
        // A new helper over the spec is cached on this helper's update map. The whole spec is
        // recorded as one entry in addition to any later field-level changes.
        vlsi.ServerSpec = value.getDataObject();
        updates[prefix + "serverSpec"] = vlsi.ServerSpec;
        wrappedServerSpec = new ServerSpecHelper(vlsi.ServerSpec, prefix + "serverSpec.", updates);
        wrappedServerSpec.setUpdates(updates);
      }

      // Get the value of description.
      /// <summary>
      /// Get the value of description.
      /// </summary>
      /// <returns>
      /// string
      /// </returns>
      public string getDescription()
      {
        return vlsi.Description;
      }
      
      /// <summary>
      /// Set the value of description.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Description.
      /// </remarks>
      public void setDescription(string value)
      {
        vlsi.Description = value;
        updates[prefix + "description"] = vlsi.Description;
      }

      // Get the value of displayName.
      /// <summary>
      /// Get the value of displayName.
      /// </summary>
      /// <returns>
      /// string
      /// </returns>
      public string getDisplayName()
      {
        return vlsi.DisplayName;
      }
      
      /// <summary>
      /// Set the value of displayName.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Display Name.
      /// </remarks>
      public void setDisplayName(string value)
      {
        vlsi.DisplayName = value;
        updates[prefix + "displayName"] = vlsi.DisplayName;
      }

      // Get the value of certificateOverride.
      // @return CertificateThumbprint
      public CertificateThumbprint getCertificateOverride()
      {
        return vlsi.CertificateOverride;
      }
      
      /// <summary>
      /// Set the value of certificateOverride.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// ThumbprintOverride.
      /// </remarks>
      // @param value CertificateThumbprint
      public void setCertificateOverride(CertificateThumbprint value)
      {
        vlsi.CertificateOverride = value;
        updates[prefix + "certificateOverride"] = vlsi.CertificateOverride;
      }

      // Get the value of disableVCInventoryLicenseAlarm.
      /// <summary>
      /// Get the value of disableVCInventoryLicenseAlarm.
      /// </summary>
      /// <returns>
      /// boolean
      /// </returns>
      [Obsolete]
      public bool getDisableVCInventoryLicenseAlarm()
      {
        return vlsi.DisableVCInventoryLicenseAlarm;
      }
      
      /// <summary>
      /// Set the value of disableVCInventoryLicenseAlarm.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Controls whether vCenter license alarms will be disabled for View Vc License Sense An Obsolete Field.
      /// </remarks>
      [Obsolete]
      public void setDisableVCInventoryLicenseAlarm(bool value)
      {
        vlsi.DisableVCInventoryLicenseAlarm = value;
        updates[prefix + "disableVCInventoryLicenseAlarm"] = vlsi.DisableVCInventoryLicenseAlarm;
      }

      // Get the value of limits.
      // @return VirtualCenterConcurrentOperationLimitsHelper
      public VirtualCenterService.VirtualCenterConcurrentOperationLimitsHelper getLimitsHelper()
      {
        if (vlsi.Limits == null)
        {
          return null;
        }
        else
        {
          if (wrappedLimits == null)
          {
            // Limit changes made through this wrapper are recorded as "limits.<field>" in the
            // shared map. A value set to 30 through it records "limits.vcProvisioningLimit" = 30.
            wrappedLimits = new VirtualCenterService.VirtualCenterConcurrentOperationLimitsHelper(
                vlsi.Limits, prefix + "limits.", updates);
          }
        }

        return wrappedLimits;
      }
      
      /// <summary>
      /// Set the value of limits.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// VirtualCenterConcurrentOperationLimits.
      /// </remarks>
      // @param value VirtualCenterConcurrentOperationLimits
      public void setLimits(VirtualCenterConcurrentOperationLimits value)
      {
        // Replacing the limits object drops the cached wrapper, so the next getLimitsHelper call
        // wraps the new object.
        vlsi.Limits = value;
        wrappedLimits = null;
        updates[prefix + "limits"] = vlsi.Limits;
      }

      // Helper method of limits.
      // @param value VirtualCenterConcurrentOperationLimitsHelper
      public void setLimitsHelper(VirtualCenterService.VirtualCenterConcurrentOperationLimitsHelper value)
      {
        // The supplied helper's data object becomes the stored limits, and a new helper over it is
        // cached on this update map so its later edits are tracked here.
        vlsi.Limits = value.getDataObject();
        updates[prefix + "limits"] = vlsi.Limits;
        wrappedLimits = new VirtualCenterService.VirtualCenterConcurrentOperationLimitsHelper(
           vlsi.Limits, prefix + "limits.", updates);
        wrappedLimits.setUpdates(updates);
      }

      // Get the value of storageAcceleratorData.
      // @return VirtualCenterStorageAcceleratorDataHelper
      public VirtualCenterService.VirtualCenterStorageAcceleratorDataHelper getStorageAcceleratorDataHelper()
      {
        if (vlsi.StorageAcceleratorData == null)
        {
          return null;
        }
        else
        {
          if (wrappedStorageAcceleratorData == null)
          {
            // Storage accelerator changes are recorded with the "storageAcceleratorData." prefix.
            // Enabling through this wrapper records both "storageAcceleratorData.enabled" and, if
            // unset, "storageAcceleratorData.defaultCacheSizeMB".
            wrappedStorageAcceleratorData = new VirtualCenterService.VirtualCenterStorageAcceleratorDataHelper(
                vlsi.StorageAcceleratorData, prefix + "storageAcceleratorData.", updates);
          }
        }

        return wrappedStorageAcceleratorData;
      }
      
      /// <summary>
      /// Set the value of storageAcceleratorData.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Storage accelerator settings.
      /// </remarks>
      // @param value VirtualCenterStorageAcceleratorData
      public void setStorageAcceleratorData(VirtualCenterStorageAcceleratorData value)
      {
        // The cached wrapper is dropped here, so the next call wraps the new data object.
        vlsi.StorageAcceleratorData = value;
        wrappedStorageAcceleratorData = null;
        updates[prefix + "storageAcceleratorData"] = vlsi.StorageAcceleratorData;
      }

      // Helper method of storageAcceleratorData.
      // @param value VirtualCenterStorageAcceleratorDataHelper
      public void setStorageAcceleratorDataHelper(VirtualCenterService.VirtualCenterStorageAcceleratorDataHelper value)
      {
        // A new helper over the adopted object is cached on this update map. The given helper's
        // earlier recorded changes are carried only by the whole-object entry recorded here.
        vlsi.StorageAcceleratorData = value.getDataObject();
        updates[prefix + "storageAcceleratorData"] = vlsi.StorageAcceleratorData;
        wrappedStorageAcceleratorData = new VirtualCenterService.VirtualCenterStorageAcceleratorDataHelper(
           vlsi.StorageAcceleratorData, prefix + "storageAcceleratorData.", updates);
        wrappedStorageAcceleratorData.setUpdates(updates);
      }

      // Get the value of viewComposerData.
      // @return VirtualCenterViewComposerDataHelper
      public VirtualCenterService.VirtualCenterViewComposerDataHelper getViewComposerDataHelper()
      {
        if (vlsi.ViewComposerData == null)
        {
          return null;
        }
        else
        {
          if (wrappedViewComposerData == null)
          {
            // View Composer changes are recorded with the "viewComposerData." prefix. A nested
            // server spec wrapper from it therefore writes keys starting
            // "viewComposerData.serverSpec.".
            wrappedViewComposerData = new VirtualCenterService.VirtualCenterViewComposerDataHelper(
                vlsi.ViewComposerData, prefix + "viewComposerData.", updates);
          }
        }

        return wrappedViewComposerData;
      }
      
      /// <summary>
      /// Set the value of viewComposerData.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// View Composer Data.
      /// </remarks>
      // @param value VirtualCenterViewComposerData
      public void setViewComposerData(VirtualCenterViewComposerData value)
      {
        // The cached wrapper is dropped, so the next call wraps the new object.
        vlsi.ViewComposerData = value;
        wrappedViewComposerData = null;
        updates[prefix + "viewComposerData"] = vlsi.ViewComposerData;
      }

      // Helper method of viewComposerData.
      // @param value VirtualCenterViewComposerDataHelper
      public void setViewComposerDataHelper(VirtualCenterService.VirtualCenterViewComposerDataHelper value)
      {
        // A new helper over the adopted object shares this update map, so its later setters are
        // tracked with the parent's changes.
        vlsi.ViewComposerData = value.getDataObject();
        updates[prefix + "viewComposerData"] = vlsi.ViewComposerData;
        wrappedViewComposerData = new VirtualCenterService.VirtualCenterViewComposerDataHelper(
           vlsi.ViewComposerData, prefix + "viewComposerData.", updates);
        wrappedViewComposerData.setUpdates(updates);
      }

      // Get the value of seSparseReclamationEnabled.
      /// <summary>
      /// Get the value of seSparseReclamationEnabled.
      /// </summary>
      /// <returns>
      /// boolean
      /// </returns>
      public bool getSeSparseReclamationEnabled()
      {
        return vlsi.SeSparseReclamationEnabled;
      }
      
      /// <summary>
      /// Set the value of seSparseReclamationEnabled.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Controls whether VMs cloned, deployed or converted by View will make use of vCenter 5.5's VMFS 5 space reclamation feature by employing SE Sparse Disks.
      /// </remarks>
      public void setSeSparseReclamationEnabled(bool value)
      {
        vlsi.SeSparseReclamationEnabled = value;
        updates[prefix + "seSparseReclamationEnabled"] = vlsi.SeSparseReclamationEnabled;
      }
    }

    public class VirtualCenterInfoHelper
    {
      // Class instance of the wrapped data object
      private VirtualCenterInfo vlsi;

      // Prefix to be used while building the update entity name map
      private string prefix;

      // Contains a map of all the modified attributes and reference
      // of the attribute name to value mapping.
      public IDictionary<string, object> updates;

      private ServerSpecHelper wrappedServerSpec = null;

      private VirtualCenterService.VirtualCenterConcurrentOperationLimitsHelper wrappedLimits = null;

      private VirtualCenterService.VirtualCenterStorageAcceleratorDataHelper wrappedStorageAcceleratorData = null;

      private VirtualCenterService.VirtualCenterViewComposerDataHelper wrappedViewComposerData = null;

      // Constructor with no arguments
      public VirtualCenterInfoHelper()
         : this(create(), null, null)
      {
      }

      // Cosntructor for single argument
      // @param vlsi VirtualCenterInfo
      public VirtualCenterInfoHelper(
           VirtualCenterInfo vlsi)
         : this(vlsi, null, null)
      {
      }

      // Constructor for multiple arguments
      // @param vlsi VirtualCenterInfo
      // @param prefix Prefix to be used while building the update entity name map
      // @param updates Contains a map of all the modified
      // attributes and reference of the attribute name to value mapping.
      public VirtualCenterInfoHelper(
           VirtualCenterInfo vlsi, string prefix,
           IDictionary<string, object> updates)
      {
        this.vlsi = vlsi;
        // A null prefix becomes empty, so the keys sent by update are bare field names.
        this.prefix = prefix == null ? "" : prefix;
        // Nested wrappers created later capture this map, and replacing it afterwards with
        // setUpdates leaves them writing to the old one.
        this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }

      // Creates a instance of VirtualCenterInfo
      // @return VirtualCenterInfo
      public static VirtualCenterInfo create()
      {
        // Every nested section is prefilled with its defaults, so the nested getters return
        // wrappers rather than null on a new helper.
        VirtualCenterInfo vlsi = new VirtualCenterInfo();
        vlsi.ServerSpec = new ServerSpec();
        vlsi.Limits = VirtualCenterConcurrentOperationLimitsHelper.create();
        vlsi.StorageAcceleratorData = VirtualCenterStorageAcceleratorDataHelper.create();
        vlsi.ViewComposerData = VirtualCenterViewComposerDataHelper.create();
        return vlsi;
      }

      // Cosntructor that sets identity.
      // @param id Id VirtualCenterId
      public VirtualCenterInfoHelper(VirtualCenterId id)
         : this()
      {
        vlsi.Id = id;
      }

      // Method to set the attribute updates to be save on server.
      // @param updates Map of attribute names with their updated values.
      public void setUpdates(IDictionary<string, object> updates)
      {
        // Cached nested wrappers keep the map they were created with, so their later changes will
        // not appear in the new map.
        this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }

      // Method used to obtain wrapped VirtualCenterInfo.
      // @return VirtualCenterInfo
      public VirtualCenterInfo getDataObject()
      {
        return vlsi;
      }

      // Get the value of id.
      // @return VirtualCenterId
      public VirtualCenterId getId()
      {
        return vlsi.Id;
      }
      
      /// <summary>
      /// Set the value of id.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Server Id.
      /// </remarks>
      // @param value VirtualCenterId
      public void setId(VirtualCenterId value)
      {
        // Setting the id is recorded as a change like any other field, and update also reads the
        // id from the wrapped object to choose its target.
        vlsi.Id = value;
        updates[prefix + "id"] = vlsi.Id;
      }

      // Get the value of serverSpec.
      // @return ServerSpec
      public ServerSpecHelper getServerSpecHelper()
      {
        if (vlsi.ServerSpec == null)
        {
          return null;
        }
        else
        {
          if (wrappedServerSpec == null)
          {
            // Nested spec edits are recorded as "serverSpec.<field>" in this helper's map and are
            // sent by VirtualCenterService.update along with top-level changes.
            wrappedServerSpec = new ServerSpecHelper(
                vlsi.ServerSpec, prefix + "serverSpec.", updates);
          }
        }

        return wrappedServerSpec;
      }
      
      /// <summary>
      /// Set the value of serverSpec.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Server specification.
      /// </remarks>
      // @param value ServerSpec
      public void setServerSpec(ServerSpec value)
      {
        // Any cached wrapper is dropped, so the next call wraps the new spec object.
        vlsi.ServerSpec = value;
        wrappedServerSpec = null;
        updates[prefix + "serverSpec"] = vlsi.ServerSpec;
      }

      // Helper method of serverSpec.
      // @param value ServerSpecHelper
      public void setServerSpecHelper(ServerSpecHelper value)
      {
        // A new helper over the supplied helper's object replaces any cached wrapper and writes
        // into this update map.
        vlsi.ServerSpec = value.getDataObject();
        updates[prefix + "serverSpec"] = vlsi.ServerSpec;
        wrappedServerSpec = new ServerSpecHelper(vlsi.ServerSpec, prefix + "serverSpec.", updates);
        wrappedServerSpec.setUpdates(updates);
      }

      // Get the value of description.
      /// <summary>
      /// Get the value of description.
      /// </summary>
      /// <returns>
      /// string
      /// </returns>
      public string getDescription()
      {
        return vlsi.Description;
      }
      
      /// <summary>
      /// Set the value of description.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Description.
      /// </remarks>
      public void setDescription(string value)
      {
        vlsi.Description = value;
        updates[prefix + "description"] = vlsi.Description;
      }

      // Get the value of displayName.
      /// <summary>
      /// Get the value of displayName.
      /// </summary>
      /// <returns>
      /// string
      /// </returns>
      public string getDisplayName()
      {
        return vlsi.DisplayName;
      }
      
      /// <summary>
      /// Set the value of displayName.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Display Name of the server.
      /// </remarks>
      public void setDisplayName(string value)
      {
        vlsi.DisplayName = value;
        updates[prefix + "displayName"] = vlsi.DisplayName;
      }

      // Get the value of version.
      /// <summary>
      /// Get the value of version.
      /// </summary>
      /// <returns>
      /// string
      /// </returns>
      public string getVersion()
      {
        return vlsi.Version;
      }
      
      /// <summary>
      /// Set the value of version.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// VirtualCenter Version.
      /// </remarks>
      public void setVersion(string value)
      {
        vlsi.Version = value;
        updates[prefix + "version"] = vlsi.Version;
      }

      // Get the value of instanceUuid.
      /// <summary>
      /// Get the value of instanceUuid.
      /// </summary>
      /// <returns>
      /// string
      /// </returns>
      public string getInstanceUuid()
      {
        return vlsi.InstanceUuid;
      }
      
      /// <summary>
      /// Set the value of instanceUuid.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// VirtualCenter instance UUID.
      /// </remarks>
      public void setInstanceUuid(string value)
      {
        vlsi.InstanceUuid = value;
        updates[prefix + "instanceUuid"] = vlsi.InstanceUuid;
      }

      // Get the value of certificateOverride.
      // @return CertificateThumbprint
      public CertificateThumbprint getCertificateOverride()
      {
        return vlsi.CertificateOverride;
      }
      
      /// <summary>
      /// Set the value of certificateOverride.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Thumbprint override.
      /// </remarks>
      // @param value CertificateThumbprint
      public void setCertificateOverride(CertificateThumbprint value)
      {
        vlsi.CertificateOverride = value;
        updates[prefix + "certificateOverride"] = vlsi.CertificateOverride;
      }

      // Get the value of limits.
      // @return VirtualCenterConcurrentOperationLimitsHelper
      public VirtualCenterService.VirtualCenterConcurrentOperationLimitsHelper getLimitsHelper()
      {
        if (vlsi.Limits == null)
        {
          return null;
        }
        else
        {
          if (wrappedLimits == null)
          {
            // Limit edits through this wrapper are recorded as "limits.<field>" and are sent when
            // this info helper is passed to update.
            wrappedLimits = new VirtualCenterService.VirtualCenterConcurrentOperationLimitsHelper(
                vlsi.Limits, prefix + "limits.", updates);
          }
        }

        return wrappedLimits;
      }
      
      /// <summary>
      /// Set the value of limits.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// VirtualCenterConcurrentOperationLimits.
      /// </remarks>
      // @param value VirtualCenterConcurrentOperationLimits
      public void setLimits(VirtualCenterConcurrentOperationLimits value)
      {
        // The cached limits wrapper is dropped here, so the next call wraps the new object.
        vlsi.Limits = value;
        wrappedLimits = null;
        updates[prefix + "limits"] = vlsi.Limits;
      }

      // Helper method of limits.
      // @param value VirtualCenterConcurrentOperationLimitsHelper
      public void setLimitsHelper(VirtualCenterService.VirtualCenterConcurrentOperationLimitsHelper value)
      {
        // A new helper over the supplied helper's object is cached on this update map, so its later
        // edits are sent with this helper's.
        vlsi.Limits = value.getDataObject();
        updates[prefix + "limits"] = vlsi.Limits;
        wrappedLimits = new VirtualCenterService.VirtualCenterConcurrentOperationLimitsHelper(
           vlsi.Limits, prefix + "limits.", updates);
        wrappedLimits.setUpdates(updates);
      }

      // Get the value of storageAcceleratorData.
      // @return VirtualCenterStorageAcceleratorDataHelper
      public VirtualCenterService.VirtualCenterStorageAcceleratorDataHelper getStorageAcceleratorDataHelper()
      {
        if (vlsi.StorageAcceleratorData == null)
        {
          return null;
        }
        else
        {
          if (wrappedStorageAcceleratorData == null)
          {
            // Storage accelerator edits are recorded with the "storageAcceleratorData." prefix in
            // this helper's map.
            wrappedStorageAcceleratorData = new VirtualCenterService.VirtualCenterStorageAcceleratorDataHelper(
                vlsi.StorageAcceleratorData, prefix + "storageAcceleratorData.", updates);
          }
        }

        return wrappedStorageAcceleratorData;
      }
      
      /// <summary>
      /// Set the value of storageAcceleratorData.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// StorageAcceleratorData.
      /// </remarks>
      public void setStorageAcceleratorData(VirtualCenterStorageAcceleratorData value)
      {
        // Any cached storage accelerator wrapper is dropped, so the next call wraps the new object.
        vlsi.StorageAcceleratorData = value;
        wrappedStorageAcceleratorData = null;
        updates[prefix + "storageAcceleratorData"] = vlsi.StorageAcceleratorData;
      }

      // Helper method of storageAcceleratorData.
      // @param value VirtualCenterStorageAcceleratorDataHelper
      public void setStorageAcceleratorDataHelper(VirtualCenterService.VirtualCenterStorageAcceleratorDataHelper value)
      {
        // The cached helper's later edits are tracked in this update map.
        vlsi.StorageAcceleratorData = value.getDataObject();
        updates[prefix + "storageAcceleratorData"] = vlsi.StorageAcceleratorData;
        wrappedStorageAcceleratorData = new VirtualCenterService.VirtualCenterStorageAcceleratorDataHelper(
           vlsi.StorageAcceleratorData, prefix + "storageAcceleratorData.", updates);
        wrappedStorageAcceleratorData.setUpdates(updates);
      }

      // Get the value of viewComposerData.
      // @return VirtualCenterViewComposerDataHelper
      public VirtualCenterService.VirtualCenterViewComposerDataHelper getViewComposerDataHelper()
      {
        if (vlsi.ViewComposerData == null)
        {
          return null;
        }
        else
        {
          if (wrappedViewComposerData == null)
          {
            // View Composer edits are recorded with the "viewComposerData." prefix in this
            // helper's map.
            wrappedViewComposerData = new VirtualCenterService.VirtualCenterViewComposerDataHelper(
                vlsi.ViewComposerData, prefix + "viewComposerData.", updates);
          }
        }

        return wrappedViewComposerData;
      }
      
      /// <summary>
      /// Set the value of viewComposerData.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// View Composer Data.
      /// </remarks>
      // @param value VirtualCenterViewComposerData
      public void setViewComposerData(VirtualCenterViewComposerData value)
      {
        // Any cached View Composer wrapper is dropped, so the next call wraps the new object.
        vlsi.ViewComposerData = value;
        wrappedViewComposerData = null;
        updates[prefix + "viewComposerData"] = vlsi.ViewComposerData;
      }

      // Helper method of viewComposerData.
      // @param value VirtualCenterViewComposerDataHelper
      public void setViewComposerDataHelper(VirtualCenterService.VirtualCenterViewComposerDataHelper value)
      {
        // The cached helper's later edits are tracked in this update map.
        vlsi.ViewComposerData = value.getDataObject();
        updates[prefix + "viewComposerData"] = vlsi.ViewComposerData;
        wrappedViewComposerData = new VirtualCenterService.VirtualCenterViewComposerDataHelper(
           vlsi.ViewComposerData, prefix + "viewComposerData.", updates);
        wrappedViewComposerData.setUpdates(updates);
      }

      // Get the value of seSparseReclamationEnabled.
      /// <summary>
      /// Get the value of seSparseReclamationEnabled.
      /// </summary>
      /// <returns>
      /// boolean
      /// </returns>
      public bool getSeSparseReclamationEnabled()
      {
        return vlsi.SeSparseReclamationEnabled;
      }
      
      /// <summary>
      /// Set the value of seSparseReclamationEnabled.
      /// </summary>
      /// <param name="value">)
      /// </param>
      /// <remarks>
      /// Indicates if vCenter is enabled to make use of vCenter 5.5's VMFS 5 space reclamation feature by employing SE Sparse Disks.
      /// </remarks>
      public void setSeSparseReclamationEnabled(bool value)
      {
        vlsi.SeSparseReclamationEnabled = value;
        updates[prefix + "seSparseReclamationEnabled"] = vlsi.SeSparseReclamationEnabled;
      }

      // Get the value of enabled.
      /// <summary>
      /// Get the value of enabled.
      /// </summary>
      /// <returns>
      /// boolean
      /// </returns>
      public bool getEnabled()
      {
        return vlsi.Enabled;
      }
    }

    /// <summary>
    /// A spec is sent whole; its update map plays no part in creation.
    /// </summary>
    public VirtualCenterId VirtualCenter_Create(Services service, VirtualCenterSpec spec) {
      return service.VirtualCenter.VirtualCenter_Create(spec);
    }
  
    public VirtualCenterInfo VirtualCenter_Get(Services service, VirtualCenterId id) {
      return service.VirtualCenter.VirtualCenter_Get(id);
    }
  
    /// <summary>
    /// Returns the raw data objects; wrap one in VirtualCenterInfoHelper to track edits.
    /// </summary>
    public VirtualCenterInfo[] VirtualCenter_List(Services service) {
      return service.VirtualCenter.VirtualCenter_List();
    }
  
    public void VirtualCenter_Update(Services service, VirtualCenterId id, MapEntry[] updates) {
      service.VirtualCenter.VirtualCenter_Update(id, updates);
    }
  
    public void VirtualCenter_Delete(Services service, VirtualCenterId id) {
      service.VirtualCenter.VirtualCenter_Delete(id);
    }
  
    /// <summary>
    /// Type and value are both the fixed string "VirtualCenter", naming the service itself rather
    /// than any one server.
    /// </summary>
    public ManagedObjectReference getMob() {
      return new ManagedObjectReference {
        Type = "VirtualCenter",
        Value = "VirtualCenter"
      };
    }
  }
}
