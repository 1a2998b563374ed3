/*
 * Declares plain data carriers for farm records: each class keeps state in protected fields behind
 * public get/set properties that assign and return the field with no validation, copying or side
 * effects. The classes nest rather than act. FarmSpec holds a FarmData plus automated and manual
 * spec objects, and FarmSummaryView pairs a FarmId with FarmSummaryData.
 * FarmVirtualCenterProvisioningSettings gathers provisioning data, storage settings and networking
 * settings, and the storage settings in turn hold datastore, composer and accelerator settings. No
 * order of calls is required. Reference and Nullable fields start as null, bool and int fields as
 * false and 0.
 */
using System;
using System.ServiceModel;

namespace EvteTo.Hv
{
   
   /// <summary>
   /// Holds a farm type string together with a data object and two alternative spec objects, one
   /// automated and one manual. Nothing here compares Type with which spec is set, so both specs
   /// may be null, one may be set, or both may be set at once; a consumer that picks a spec from
   /// Type must cope with the other combinations.
   /// </summary>
   public class FarmSpec
   {
      protected string _type;
      /// <summary>
      /// Type is kept as an arbitrary string; no set of allowed values is enforced here, and an
      /// unset value reads back as null.
      /// </summary>
      public string Type
      {
         get
         {
            return _type;
         }
         set
         {
            _type = value;
         }
      }

      protected FarmData _data;
      public FarmData Data
      {
         get
         {
            return _data;
         }
         set
         {
            _data = value;
         }
      }

      protected FarmAutomatedFarmSpec _automatedFarmSpec;
      /// <summary>
      /// Set independently of ManualFarmSpec below: assigning one does not clear the other, so code
      /// that switches a farm from one kind to the other must null out the old spec itself.
      /// </summary>
      public FarmAutomatedFarmSpec AutomatedFarmSpec
      {
         get
         {
            return _automatedFarmSpec;
         }
         set
         {
            _automatedFarmSpec = value;
         }
      }

      protected FarmManualFarmSpec _manualFarmSpec;
      public FarmManualFarmSpec ManualFarmSpec
      {
         get
         {
            return _manualFarmSpec;
         }
         set
         {
            _manualFarmSpec = value;
         }
      }

   } // end class FarmSpec

   
   /// <summary>
   /// Flat summary of one farm, with names and ids side by side and plain counters and flags.
   /// Because the bool and int fields are non-nullable, an instance that was never filled in reads
   /// as disabled, not deleting, with zero servers and zero applications, which cannot be told
   /// apart from a real farm in that state.
   /// </summary>
   public class FarmSummaryData
   {
      protected string _type;
      public string Type
      {
         get
         {
            return _type;
         }
         set
         {
            _type = value;
         }
      }

      protected string _source;
      public string Source
      {
         get
         {
            return _source;
         }
         set
         {
            _source = value;
         }
      }

      protected string _name;
      public string Name
      {
         get
         {
            return _name;
         }
         set
         {
            _name = value;
         }
      }

      protected string _displayName;
      public string DisplayName
      {
         get
         {
            return _displayName;
         }
         set
         {
            _displayName = value;
         }
      }

      protected string _description;
      public string Description
      {
         get
         {
            return _description;
         }
         set
         {
            _description = value;
         }
      }

      protected AccessGroupId _accessGroup;
      /// <summary>
      /// The id and AccessGroupName below are stored separately; nothing keeps the name in step
      /// with the id, so changing one leaves the other as it was.
      /// </summary>
      public AccessGroupId AccessGroup
      {
         get
         {
            return _accessGroup;
         }
         set
         {
            _accessGroup = value;
         }
      }

      protected string _accessGroupName;
      public string AccessGroupName
      {
         get
         {
            return _accessGroupName;
         }
         set
         {
            _accessGroupName = value;
         }
      }

      protected bool _enabled;
      /// <summary>
      /// Enabled, ProvisioningEnabled and Deleting are independent flags; the code accepts any
      /// combination, for example Deleting true with Enabled true.
      /// </summary>
      public bool Enabled
      {
         get
         {
            return _enabled;
         }
         set
         {
            _enabled = value;
         }
      }

      protected bool _provisioningEnabled;
      public bool ProvisioningEnabled
      {
         get
         {
            return _provisioningEnabled;
         }
         set
         {
            _provisioningEnabled = value;
         }
      }

      protected bool _deleting;
      public bool Deleting
      {
         get
         {
            return _deleting;
         }
         set
         {
            _deleting = value;
         }
      }

      protected DesktopId _desktop;
      /// <summary>
      /// Desktop and DesktopName follow the same pattern as the access group pair: two independent
      /// fields with no link between them.
      /// </summary>
      public DesktopId Desktop
      {
         get
         {
            return _desktop;
         }
         set
         {
            _desktop = value;
         }
      }

      protected string _desktopName;
      public string DesktopName
      {
         get
         {
            return _desktopName;
         }
         set
         {
            _desktopName = value;
         }
      }

      protected int _rdsServerCount;
      /// <summary>
      /// Plain Int32 counters with no range check: a negative value or zero is stored as given, and
      /// 0 is also what an unset instance returns.
      /// </summary>
      public int RdsServerCount
      {
         get
         {
            return _rdsServerCount;
         }
         set
         {
            _rdsServerCount = value;
         }
      }

      protected int _applicationCount;
      public int ApplicationCount
      {
         get
         {
            return _applicationCount;
         }
         set
         {
            _applicationCount = value;
         }
      }

      protected string _maxSessionsType;
      /// <summary>
      /// MaxSessionsType is a free string and MaximumNumberOfSessions a separate nullable 64-bit
      /// count; nothing ties the two together, and null on the count means no value was assigned,
      /// which a reader can tell apart from 0.
      /// </summary>
      public string MaxSessionsType
      {
         get
         {
            return _maxSessionsType;
         }
         set
         {
            _maxSessionsType = value;
         }
      }

      protected Nullable<System.Int64> _maximumNumberOfSessions;
      public Nullable<System.Int64> MaximumNumberOfSessions
      {
         get
         {
            return _maximumNumberOfSessions;
         }
         set
         {
            _maximumNumberOfSessions = value;
         }
      }

   } // end class FarmSummaryData

   
   /// <summary>
   /// Pairs a farm id with its summary data; the two references are independent and either may be
   /// null.
   /// </summary>
   public class FarmSummaryView
   {
      protected FarmId _id;
      public FarmId Id
      {
         get
         {
            return _id;
         }
         set
         {
            _id = value;
         }
      }

      protected FarmSummaryData _data;
      public FarmSummaryData Data
      {
         get
         {
            return _data;
         }
         set
         {
            _data = value;
         }
      }

   } // end class FarmSummaryView

   
   /// <summary>
   /// Wraps a single customization spec id reference, null until assigned.
   /// </summary>
   public class FarmSysprepCustomizationSettings
   {
      protected CustomizationSpecId _customizationSpec;
      public CustomizationSpecId CustomizationSpec
      {
         get
         {
            return _customizationSpec;
         }
         set
         {
            _customizationSpec = value;
         }
      }

   } // end class FarmSysprepCustomizationSettings

   
   /// <summary>
   /// The two flags here are plain Boolean, so an unset value reads as false; compare
   /// FarmViewStorageAcceleratorSettings, whose flag is nullable and can stay unset.
   /// </summary>
   public class FarmViewComposerStorageSettings
   {
      protected Boolean _useSeparateDatastoresReplicaAndOSDisks;
      public Boolean UseSeparateDatastoresReplicaAndOSDisks
      {
         get
         {
            return _useSeparateDatastoresReplicaAndOSDisks;
         }
         set
         {
            _useSeparateDatastoresReplicaAndOSDisks = value;
         }
      }

      protected DatastoreId _replicaDiskDatastore;
      /// <summary>
      /// Kept even when UseSeparateDatastoresReplicaAndOSDisks is false; setting that flag does not
      /// clear this id, so readers must check the flag before relying on it.
      /// </summary>
      public DatastoreId ReplicaDiskDatastore
      {
         get
         {
            return _replicaDiskDatastore;
         }
         set
         {
            _replicaDiskDatastore = value;
         }
      }

      protected Boolean _useNativeSnapshots;
      public Boolean UseNativeSnapshots
      {
         get
         {
            return _useNativeSnapshots;
         }
         set
         {
            _useNativeSnapshots = value;
         }
      }

      protected FarmSpaceReclamationSettings _spaceReclamationSettings;
      public FarmSpaceReclamationSettings SpaceReclamationSettings
      {
         get
         {
            return _spaceReclamationSettings;
         }
         set
         {
            _spaceReclamationSettings = value;
         }
      }

   } // end class FarmViewComposerStorageSettings

   
   /// <summary>
   /// The single flag here is Nullable&lt;bool&gt;, giving three states: true, false, and null for
   /// not specified.
   /// </summary>
   public class FarmViewStorageAcceleratorSettings
   {
      protected Nullable<System.Boolean> _useViewStorageAccelerator;
      public Nullable<System.Boolean> UseViewStorageAccelerator
      {
         get
         {
            return _useViewStorageAccelerator;
         }
         set
         {
            _useViewStorageAccelerator = value;
         }
      }

   } // end class FarmViewStorageAcceleratorSettings

   
   public class FarmVirtualCenterDatastoreSettings
   {
      protected DatastoreId _datastore;
      public DatastoreId Datastore
      {
         get
         {
            return _datastore;
         }
         set
         {
            _datastore = value;
         }
      }

      protected string _storageOvercommit;
      /// <summary>
      /// StorageOvercommit is an unchecked string paired with one datastore id; each entry in
      /// FarmVirtualCenterStorageSettings.Datastores carries its own pair.
      /// </summary>
      public string StorageOvercommit
      {
         get
         {
            return _storageOvercommit;
         }
         set
         {
            _storageOvercommit = value;
         }
      }

   } // end class FarmVirtualCenterDatastoreSettings

   
   /// <summary>
   /// Single free-form string setting with no validation; null until set.
   /// </summary>
   public class FarmVirtualCenterManagedCommonSettings
   {
      protected string _transparentPageSharingScope;
      public string TransparentPageSharingScope
      {
         get
         {
            return _transparentPageSharingScope;
         }
         set
         {
            _transparentPageSharingScope = value;
         }
      }

   } // end class FarmVirtualCenterManagedCommonSettings

   
   /// <summary>
   /// Name and path strings for provisioning objects. Several of them line up by name with the id
   /// fields of FarmVirtualCenterProvisioningData, such as ParentVmPath with ParentVm, but no code
   /// here converts, copies or checks between the two classes.
   /// </summary>
   public class FarmVirtualCenterNamesData
   {
      protected string _parentVmPath;
      public string ParentVmPath
      {
         get
         {
            return _parentVmPath;
         }
         set
         {
            _parentVmPath = value;
         }
      }

      protected string _snapshotPath;
      public string SnapshotPath
      {
         get
         {
            return _snapshotPath;
         }
         set
         {
            _snapshotPath = value;
         }
      }

      protected string _datacenterPath;
      public string DatacenterPath
      {
         get
         {
            return _datacenterPath;
         }
         set
         {
            _datacenterPath = value;
         }
      }

      protected string _vmFolderPath;
      public string VmFolderPath
      {
         get
         {
            return _vmFolderPath;
         }
         set
         {
            _vmFolderPath = value;
         }
      }

      protected string _hostOrClusterPath;
      public string HostOrClusterPath
      {
         get
         {
            return _hostOrClusterPath;
         }
         set
         {
            _hostOrClusterPath = value;
         }
      }

      protected string _resourcePoolPath;
      public string ResourcePoolPath
      {
         get
         {
            return _resourcePoolPath;
         }
         set
         {
            _resourcePoolPath = value;
         }
      }

      protected string[] _datastorePaths;
      /// <summary>
      /// Arrays in this class are stored by reference, not copied: a caller that changes an element
      /// after assigning the array changes what this object returns. A null array and an empty
      /// array are kept as different values.
      /// </summary>
      public string[] DatastorePaths
      {
         get
         {
            return _datastorePaths;
         }
         set
         {
            _datastorePaths = value;
         }
      }

      protected string _replicaDiskDatastorePath;
      public string ReplicaDiskDatastorePath
      {
         get
         {
            return _replicaDiskDatastorePath;
         }
         set
         {
            _replicaDiskDatastorePath = value;
         }
      }

      protected string[] _nicNames;
      public string[] NicNames
      {
         get
         {
            return _nicNames;
         }
         set
         {
            _nicNames = value;
         }
      }

      protected string[] _networkLabelNames;
      /// <summary>
      /// NicNames and NetworkLabelNames are separate arrays; no code relates their lengths or the
      /// order of their elements.
      /// </summary>
      public string[] NetworkLabelNames
      {
         get
         {
            return _networkLabelNames;
         }
         set
         {
            _networkLabelNames = value;
         }
      }

      protected string _customizationSpecName;
      public string CustomizationSpecName
      {
         get
         {
            return _customizationSpecName;
         }
         set
         {
            _customizationSpecName = value;
         }
      }

   } // end class FarmVirtualCenterNamesData

   
   /// <summary>
   /// Holds the NIC settings array only; as with the other arrays here, it is kept by reference and
   /// may be null or empty.
   /// </summary>
   public class FarmVirtualCenterNetworkingSettings
   {
      protected FarmNetworkInterfaceCardSettings[] _nics;
      public FarmNetworkInterfaceCardSettings[] Nics
      {
         get
         {
            return _nics;
         }
         set
         {
            _nics = value;
         }
      }

   } // end class FarmVirtualCenterNetworkingSettings

   
   /// <summary>
   /// Typed ids for the parent image, snapshot and placement targets used in provisioning; all
   /// start null and are set without checks.
   /// </summary>
   public class FarmVirtualCenterProvisioningData
   {
      protected BaseImageVmId _parentVm;
      public BaseImageVmId ParentVm
      {
         get
         {
            return _parentVm;
         }
         set
         {
            _parentVm = value;
         }
      }

      protected BaseImageSnapshotId _snapshot;
      public BaseImageSnapshotId Snapshot
      {
         get
         {
            return _snapshot;
         }
         set
         {
            _snapshot = value;
         }
      }

      protected DatacenterId _datacenter;
      public DatacenterId Datacenter
      {
         get
         {
            return _datacenter;
         }
         set
         {
            _datacenter = value;
         }
      }

      protected VmFolderId _vmFolder;
      public VmFolderId VmFolder
      {
         get
         {
            return _vmFolder;
         }
         set
         {
            _vmFolder = value;
         }
      }

      protected HostOrClusterId _hostOrCluster;
      public HostOrClusterId HostOrCluster
      {
         get
         {
            return _hostOrCluster;
         }
         set
         {
            _hostOrCluster = value;
         }
      }

      protected ResourcePoolId _resourcePool;
      public ResourcePoolId ResourcePool
      {
         get
         {
            return _resourcePool;
         }
         set
         {
            _resourcePool = value;
         }
      }

   } // end class FarmVirtualCenterProvisioningData

   
   /// <summary>
   /// Top of the provisioning settings tree: two Boolean flags, a minimum count and three nested
   /// settings objects. The nested objects start null, so a path such as
   /// VirtualCenterStorageSettings.ViewComposerStorageSettings.ReplicaDiskDatastore needs a null
   /// check at each step before it is read.
   /// </summary>
   public class FarmVirtualCenterProvisioningSettings
   {
      protected Boolean _enableProvisioning;
      public Boolean EnableProvisioning
      {
         get
         {
            return _enableProvisioning;
         }
         set
         {
            _enableProvisioning = value;
         }
      }

      protected Boolean _stopProvisioningOnError;
      /// <summary>
      /// StopProvisioningOnError is independent of EnableProvisioning; both default to false and
      /// any combination is accepted.
      /// </summary>
      public Boolean StopProvisioningOnError
      {
         get
         {
            return _stopProvisioningOnError;
         }
         set
         {
            _stopProvisioningOnError = value;
         }
      }

      protected Int32 _minReadyVMsOnVComposerMaintenance;
      /// <summary>
      /// Stored as any Int32, including negative values; no lower or upper bound is applied here.
      /// </summary>
      public Int32 MinReadyVMsOnVComposerMaintenance
      {
         get
         {
            return _minReadyVMsOnVComposerMaintenance;
         }
         set
         {
            _minReadyVMsOnVComposerMaintenance = value;
         }
      }

      protected FarmVirtualCenterProvisioningData _virtualCenterProvisioningData;
      public FarmVirtualCenterProvisioningData VirtualCenterProvisioningData
      {
         get
         {
            return _virtualCenterProvisioningData;
         }
         set
         {
            _virtualCenterProvisioningData = value;
         }
      }

      protected FarmVirtualCenterStorageSettings _virtualCenterStorageSettings;
      public FarmVirtualCenterStorageSettings VirtualCenterStorageSettings
      {
         get
         {
            return _virtualCenterStorageSettings;
         }
         set
         {
            _virtualCenterStorageSettings = value;
         }
      }

      protected FarmVirtualCenterNetworkingSettings _virtualCenterNetworkingSettings;
      public FarmVirtualCenterNetworkingSettings VirtualCenterNetworkingSettings
      {
         get
         {
            return _virtualCenterNetworkingSettings;
         }
         set
         {
            _virtualCenterNetworkingSettings = value;
         }
      }

   } // end class FarmVirtualCenterProvisioningSettings

   
   /// <summary>
   /// Groups the datastore list with the UseVSan flag and two nested settings objects, each of
   /// which may be null.
   /// </summary>
   public class FarmVirtualCenterStorageSettings
   {
      protected FarmVirtualCenterDatastoreSettings[] _datastores;
      public FarmVirtualCenterDatastoreSettings[] Datastores
      {
         get
         {
            return _datastores;
         }
         set
         {
            _datastores = value;
         }
      }

      protected Boolean _useVSan;
      public Boolean UseVSan
      {
         get
         {
            return _useVSan;
         }
         set
         {
            _useVSan = value;
         }
      }

      protected FarmViewComposerStorageSettings _viewComposerStorageSettings;
      public FarmViewComposerStorageSettings ViewComposerStorageSettings
      {
         get
         {
            return _viewComposerStorageSettings;
         }
         set
         {
            _viewComposerStorageSettings = value;
         }
      }

      protected FarmViewStorageAcceleratorSettings _viewStorageAcceleratorSettings;
      public FarmViewStorageAcceleratorSettings ViewStorageAcceleratorSettings
      {
         get
         {
            return _viewStorageAcceleratorSettings;
         }
         set
         {
            _viewStorageAcceleratorSettings = value;
         }
      }

   } // end class FarmVirtualCenterStorageSettings

} // end namespace EvteTo.Hv
