/*
 * Defines fixed default objects for clusters, virtual machines, datastores, datastore items, and
 * datastore- and hard-disk-related objects, each implementing its inventory interface. Every
 * property and method these classes implement here throws NotImplementedException, so code can
 * test such an object's type or reference but cannot read data from it. Each class has a private
 * constructor and exposes one shared Instance plus a one-element ArrayInstance. The array's
 * element is a separately constructed object, not Instance, so a reference comparison with
 * Instance does not match it.
 */
using System;

using EvteTo.VimAutomation.Sdk.Util10.Surrogate;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VIContainer;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Types.V1.Vsan;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue
{
   /// <summary>
   /// Derives from the container default and implements the cluster interop interface; reading any
   /// cluster property such as HAEnabled or DrsAutomationLevel throws.
   /// </summary>
   internal class DefaultClusterValue: DefaultContainerValue, ClusterInterop
   {
      /// <summary>
      /// Private, so the static fields below are the only instances.
      /// </summary>
      private DefaultClusterValue() { }

      public static readonly DefaultClusterValue Instance = new DefaultClusterValue();
      /// <summary>
      /// Holds its own new object, distinct from Instance.
      /// </summary>
      public static readonly DefaultClusterValue[] ArrayInstance = new DefaultClusterValue[] { new DefaultClusterValue() };

      public string ParentId { get { throw new NotImplementedException(); } }

      public Folder ParentFolder { get { throw new NotImplementedException(); } }

      public bool HAEnabled { get { throw new NotImplementedException(); } }

      public bool HAAdmissionControlEnabled { get { throw new NotImplementedException(); } }

      public int HAFailoverLevel { get { throw new NotImplementedException(); } }

      public bool DrsEnabled { get { throw new NotImplementedException(); } }

      public DrsAutomationLevel DrsAutomationLevel { get { throw new NotImplementedException(); } }

      public int? HATotalSlots { get { throw new NotImplementedException(); } }

      public int? HAUsedSlots { get { throw new NotImplementedException(); } }

      public int? HAAvailableSlots { get { throw new NotImplementedException(); } }

      public int? HASlotCpuMHz { get { throw new NotImplementedException(); } }

      public int? HASlotMemoryMb { get { throw new NotImplementedException(); } }

      public decimal? HASlotMemoryGB { get { throw new NotImplementedException(); } }

      public int? HASlotNumVCpus { get { throw new NotImplementedException(); } }

      public bool? VsanEnabled { get { throw new NotImplementedException(); } }

      public VsanDiskClaimMode? VsanDiskClaimMode { get { throw new NotImplementedException(); } }

      /// <summary>
      /// Still implemented because the interface requires it, and like the others it throws when
      /// read.
      /// </summary>
      [Obsolete("Use 'DrsAutomationLevel' instead.")]
      public DrsMode DrsMode { get { throw new NotImplementedException(); } }

      public HARestartPriority? HARestartPriority { get { throw new NotImplementedException(); } }

      public HAIsolationResponse? HAIsolationResponse { get { throw new NotImplementedException(); } }

      public VMSwapfilePolicy? VMSwapfilePolicy { get { throw new NotImplementedException(); } }

      public string EVCMode { get { throw new NotImplementedException(); } }
   }

   /// <summary>
   /// Container default implementing the virtual machine interop interface; reading any VM property
   /// and calling ObtainExportLease both throw.
   /// </summary>
   internal class DefaultVmValue : DefaultContainerValue, VirtualMachineInterop
   {
      private DefaultVmValue() { }

      public static readonly DefaultVmValue Instance = new DefaultVmValue();
      /// <summary>
      /// Its single element is a separate object from Instance.
      /// </summary>
      public static readonly DefaultVmValue[] ArrayInstance = new DefaultVmValue[] { new DefaultVmValue() };

      /// <summary>
      /// Calling this always throws; no lease reference is ever returned.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference ObtainExportLease()
      {
         throw new NotImplementedException();
      }

      public PowerState PowerState { get { throw new NotImplementedException(); } }

      public string Description { get { throw new NotImplementedException(); } }

      public string Notes { get { throw new NotImplementedException(); } }

      public VMGuest Guest { get { throw new NotImplementedException(); } }

      public int NumCpu { get { throw new NotImplementedException(); } }

      public int CoresPerSocket { get { throw new NotImplementedException(); } }

      public decimal MemoryMB { get { throw new NotImplementedException(); } }

      public decimal MemoryGB { get { throw new NotImplementedException(); } }

      public string[] DatastoreIdList { get { throw new NotImplementedException(); } }

      public ResourcePool ResourcePool { get { throw new NotImplementedException(); } }

      public HARestartPriority? HARestartPriority { get { throw new NotImplementedException(); } }

      public HAIsolationResponse? HAIsolationResponse { get { throw new NotImplementedException(); } }

      public DrsAutomationLevel? DrsAutomationLevel { get { throw new NotImplementedException(); } }

      public VMSwapfilePolicy? VMSwapfilePolicy { get { throw new NotImplementedException(); } }

      public VMResourceConfiguration VMResourceConfiguration { get { throw new NotImplementedException(); } }

      public string VMHostId { get { throw new NotImplementedException(); } }

      public VMHost VMHost { get { throw new NotImplementedException(); } }

      public VApp VApp { get { throw new NotImplementedException(); } }

      public string FolderId { get { throw new NotImplementedException(); } }

      public Folder Folder { get { throw new NotImplementedException(); } }

      public string ResourcePoolId { get { throw new NotImplementedException(); } }

      public VMVersion Version { get { throw new NotImplementedException(); } }

      public string HardwareVersion { get { throw new NotImplementedException(); } }

      public string PersistentId { get { throw new NotImplementedException(); } }

      public decimal UsedSpaceGB { get { throw new NotImplementedException(); } }

      public decimal ProvisionedSpaceGB { get { throw new NotImplementedException(); } }

      public string GuestId { get { throw new NotImplementedException(); } }
   }

   /// <summary>
   /// Derives from the managed-object default and implements the datastore item interop interface;
   /// all of its own members throw.
   /// </summary>
   internal class DefaultDatastoreItemValue : DefaultMoValue, DatastoreItemInterop
   {
      private DefaultDatastoreItemValue() { }

      public static readonly DefaultDatastoreItemValue Instance = new DefaultDatastoreItemValue();
      public static readonly DefaultDatastoreItemValue[] ArrayInstance = new DefaultDatastoreItemValue[] { new DefaultDatastoreItemValue() };

      public string DatastoreId { get { throw new NotImplementedException(); } }

      public Datastore Datastore { get { throw new NotImplementedException(); } }

      public string FolderPath { get { throw new NotImplementedException(); } }

      public string DatastoreFullPath { get { throw new NotImplementedException(); } }

      public string FullName { get { throw new NotImplementedException(); } }

      public DatastoreItemType ItemType { get { throw new NotImplementedException(); } }

      public DateTime? LastWriteTime { get { throw new NotImplementedException(); } }

      /// <summary>
      /// Explicit implementation, so it is reachable only through a DatastoreItem reference, and it
      /// throws there too.
      /// </summary>
      void DatastoreItem.SetFullName(string value)
      {
         throw new NotImplementedException();
      }
   }

   /// <summary>
   /// Managed-object default implementing the datastore interop interface; every property read
   /// throws, and so do LockUpdates and UnlockUpdates.
   /// </summary>
   internal class DefaultDatastoreValue : DefaultMoValue, DatastoreInterop
   {
      private DefaultDatastoreValue() { }

      public static readonly DefaultDatastoreValue Instance = new DefaultDatastoreValue();
      public static readonly DefaultDatastoreValue[] ArrayInstance = new DefaultDatastoreValue[] { new DefaultDatastoreValue() };

      public string DatacenterId { get { throw new NotImplementedException(); } }

      public Datacenter Datacenter { get { throw new NotImplementedException(); } }

      public string ParentFolderId { get { throw new NotImplementedException(); } }

      public Folder ParentFolder { get { throw new NotImplementedException(); } }

      public string DatastoreBrowserPath { get { throw new NotImplementedException(); } }

      public decimal FreeSpaceMB { get { throw new NotImplementedException(); } }

      public decimal CapacityMB { get { throw new NotImplementedException(); } }

      public bool Accessible { get { throw new NotImplementedException(); } }

      public string Type { get { throw new NotImplementedException(); } }

      public bool StorageIOControlEnabled { get { throw new NotImplementedException(); } }

      public int? CongestionThresholdMillisecond { get { throw new NotImplementedException(); } }

      public DatastoreState State { get { throw new NotImplementedException(); } }

      public object ExtensionData { get { throw new NotImplementedException(); } }

      /// <summary>
      /// Both update-lock methods throw, so no caller can pair them successfully on this object.
      /// </summary>
      public void LockUpdates()
      {
         throw new NotImplementedException();
      }

      public void UnlockUpdates()
      {
         throw new NotImplementedException();
      }

      public decimal CapacityGB { get { throw new NotImplementedException(); } }

      public decimal FreeSpaceGB { get { throw new NotImplementedException(); } }
   }

   /// <summary>
   /// Declares no members of its own and derives straight from the SDK default value, implementing
   /// only the related-object marker type.
   /// </summary>
   internal class DefaultDatastoreRelatedObjectBaseValue : EvteTo.VimAutomation.Sdk.Util10.Surrogate.DefaultValue, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.DatastoreRelatedObjectBase
   {
      private DefaultDatastoreRelatedObjectBaseValue() { }

      public static readonly DefaultDatastoreRelatedObjectBaseValue Instance = new DefaultDatastoreRelatedObjectBaseValue();
      /// <summary>
      /// Typed as an array of the interface rather than of this class; its element is a different
      /// object from Instance.
      /// </summary>
      public static readonly EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.DatastoreRelatedObjectBase[] ArrayInstance = new EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.DatastoreRelatedObjectBase[] { new DefaultDatastoreRelatedObjectBaseValue() };
   }

   /// <summary>
   /// Same pattern as the datastore version, for hard-disk related objects.
   /// </summary>
   internal class DefaultHardDiskRelatedObjectBaseValue : EvteTo.VimAutomation.Sdk.Util10.Surrogate.DefaultValue, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.HardDiskRelatedObjectBase
   {
      private DefaultHardDiskRelatedObjectBaseValue() { }

      public static readonly DefaultHardDiskRelatedObjectBaseValue Instance = new DefaultHardDiskRelatedObjectBaseValue();
      /// <summary>
      /// Interface-typed array holding one object separate from Instance.
      /// </summary>
      public static readonly EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.HardDiskRelatedObjectBase[] ArrayInstance = new EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.HardDiskRelatedObjectBase[] { new DefaultHardDiskRelatedObjectBaseValue() };
   }
}
