/*
 * Defines placeholder objects, one class per inventory kind (managed object, inventory item,
 * container, host, template, resource pool, vApp, folder, datacenter). Each class implements the
 * matching interop interface together with Surrogate.DefaultValue, so it can be assigned wherever
 * a real object of that type is expected. Each class exposes a shared Instance and a one-element
 * ArrayInstance. Every property and method throws NotSupportedException, so the objects carry only
 * their type and identity, never data. DefaultMoValue is the root, DefaultInventoryItemValue and
 * DefaultContainerValue derive from it, and the concrete kinds all derive from
 * DefaultContainerValue.
 */
using System;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using SharesLevel = EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using Folder = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Folder;
using EvteTo.VimAutomation.ViCore.Util10;
using Surrogate = EvteTo.VimAutomation.Sdk.Util10.Surrogate;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue
{
    /// <summary>
    /// Root of the placeholder hierarchy, combining VersionedObjectImpl with the
    /// Surrogate.DefaultValue marker and VIObjectInterop; Id, Name, Uid and GetClient all throw, so
    /// code that reaches into a placeholder fails at once instead of reading an empty value.
    /// </summary>
    internal class DefaultMoValue : VersionedObjectImpl, Surrogate.DefaultValue, VIObjectInterop
    {

        /// <summary>
        /// Shared placeholder for single-valued slots; every subclass declares its own Instance
        /// that hides this one.
        /// </summary>
        public static readonly DefaultMoValue Instance = new DefaultMoValue();
        /// <summary>
        /// One-element array for array-typed slots; its element is a separate object from Instance,
        /// so a reference comparison against Instance does not match it.
        /// </summary>
        public static readonly DefaultMoValue[] ArrayInstance = new DefaultMoValue[] { new DefaultMoValue() };

        /// <summary>
        /// Protected so the subclasses below can derive from it, while code outside the hierarchy
        /// cannot create more instances.
        /// </summary>
        protected DefaultMoValue() { }
        public string Id { get { throw new NotSupportedException(); } }
        public string Name { get { throw new NotSupportedException(); } }
        public string Uid { get { throw new NotSupportedException(); } }
        public VIAutomation GetClient() { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Placeholder for InventoryItem; ExtensionData, LockUpdates, UnlockUpdates and CustomFields
    /// are added here, and all of them throw.
    /// </summary>
    internal class DefaultInventoryItemValue : DefaultMoValue, InventoryItem
    {
        public static readonly DefaultInventoryItemValue Instance = new DefaultInventoryItemValue();
        public static readonly DefaultInventoryItemValue[] ArrayInstance = new DefaultInventoryItemValue[] { new DefaultInventoryItemValue() };

        protected DefaultInventoryItemValue() { }
        public object ExtensionData { get { throw new NotSupportedException(); } }
        public void LockUpdates() { throw new NotSupportedException(); }
        public void UnlockUpdates() { throw new NotSupportedException(); }
        public System.Collections.Generic.IDictionary<string, string> CustomFields { get { throw new NotSupportedException(); } }
    }

    /// <summary>
    /// Container placeholder and base of every concrete kind below; it derives from DefaultMoValue
    /// directly, not from DefaultInventoryItemValue, so it redeclares the same ExtensionData,
    /// locking and CustomFields members itself.
    /// </summary>
    internal class DefaultContainerValue : DefaultMoValue, VIContainerInterop
    {
        public static readonly DefaultContainerValue Instance = new DefaultContainerValue();
        public static readonly DefaultContainerValue[] ArrayInstance = new DefaultContainerValue[] { new DefaultContainerValue() };

        /// <summary>
        /// Protected, like the root's, because the host, template, resource pool, vApp, folder and
        /// datacenter placeholders derive from this class.
        /// </summary>
        protected DefaultContainerValue() { }
        public object ExtensionData { get { throw new NotSupportedException(); } }
        public void LockUpdates() { throw new NotSupportedException(); }
        public void UnlockUpdates() { throw new NotSupportedException(); }
        public System.Collections.Generic.IDictionary<string, string> CustomFields { get { throw new NotSupportedException(); } }
    }

    /// <summary>
    /// Host placeholder; its private constructor means Instance and the ArrayInstance element are
    /// the only two objects of this type.
    /// </summary>
    internal class DefaultVmHostValue : DefaultContainerValue, VMHostInterop
    {
        public static readonly DefaultVmHostValue Instance = new DefaultVmHostValue();
        public static readonly DefaultVmHostValue[] ArrayInstance = new DefaultVmHostValue[] { new DefaultVmHostValue() };

        /// <summary>
        /// Private, unlike the base classes' constructors, so no subclass or further instance can
        /// exist; the same holds for every leaf class below.
        /// </summary>
        private DefaultVmHostValue() { }
        /// <summary>
        /// Every getter throws, including value-typed ones such as NumCpu, IsStandalone or
        /// MemoryTotalGB, so no zero or false can be mistaken for real host data.
        /// </summary>
        public string ParentId { get { throw new NotSupportedException(); } }
        public VMHostState State { get { throw new NotSupportedException(); } }
        public VMHostPowerState PowerState { get { throw new NotSupportedException(); } }
        public string[] DatastoreIdList { get { throw new NotSupportedException(); } }
        public string VMSwapfileDatastoreId { get { throw new NotSupportedException(); } }
        public VMSwapfilePolicy? VMSwapfilePolicy { get { throw new NotSupportedException(); } }
        public VMHostTimeZone TimeZone { get { throw new NotSupportedException(); } }
        public string Version { get { throw new NotSupportedException(); } }
        public string Build { get { throw new NotSupportedException(); } }
        public InventoryItem Parent { get { throw new NotSupportedException(); } }
        public Types.V1.DatastoreManagement.Datastore VMSwapfileDatastore { get { throw new NotSupportedException(); } }
        public VMHostStorageInfo StorageInfo { get { throw new NotSupportedException(); } }
        public VMHostNetworkInfo NetworkInfo { get { throw new NotSupportedException(); } }
        public VMHostDiagnosticPartition DiagnosticPartition { get { throw new NotSupportedException(); } }
        public VMHostFirewallDefaultPolicy FirewallDefaultPolicy { get { throw new NotSupportedException(); } }
        public bool IsStandalone { get { throw new NotSupportedException(); } }
        public VMHostState ConnectionState { get { throw new NotSupportedException(); } }
        public string Manufacturer { get { throw new NotSupportedException(); } }
        public string Model { get { throw new NotSupportedException(); } }
        public int NumCpu { get { throw new NotSupportedException(); } }
        public int CpuTotalMhz { get { throw new NotSupportedException(); } }
        public int CpuUsageMhz { get { throw new NotSupportedException(); } }
        public string LicenseKey { get { throw new NotSupportedException(); } }
        public decimal MemoryTotalMB { get { throw new NotSupportedException(); } }
        public decimal MemoryTotalGB { get { throw new NotSupportedException(); } }
        public decimal MemoryUsageMB { get { throw new NotSupportedException(); } }
        public decimal MemoryUsageGB { get { throw new NotSupportedException(); } }
        public string ProcessorType { get { throw new NotSupportedException(); } }
        public bool HyperthreadingActive { get { throw new NotSupportedException(); } }
        public string ApiVersion { get { throw new NotSupportedException(); } }
        public string MaxEVCMode { get { throw new NotSupportedException(); } }
    }

    /// <summary>
    /// Template placeholder; HostId, FolderId and DatastoreIdList throw like every other member.
    /// </summary>
    internal class DefaultTemplateValue : DefaultContainerValue, TemplateInterop
    {
        public static readonly DefaultTemplateValue Instance = new DefaultTemplateValue();
        public static readonly DefaultTemplateValue[] ArrayInstance = new DefaultTemplateValue[] { new DefaultTemplateValue() };

        private DefaultTemplateValue() { }
        public string HostId { get { throw new NotSupportedException(); } }
        public string FolderId { get { throw new NotSupportedException(); } }
        public string[] DatastoreIdList { get { throw new NotSupportedException(); } }
    }

    /// <summary>
    /// Resource pool placeholder; the member types follow ResourcePoolInterop and differ from the
    /// vApp ones below. For example, MemReservationMB is decimal here and long in DefaultVAppValue.
    /// </summary>
    internal class DefaultResourcePoolValue : DefaultContainerValue, ResourcePoolInterop
    {
        public static readonly DefaultResourcePoolValue Instance = new DefaultResourcePoolValue();
        public static readonly DefaultResourcePoolValue[] ArrayInstance = new DefaultResourcePoolValue[] { new DefaultResourcePoolValue() };

        private DefaultResourcePoolValue() { }
        public string ParentId { get { throw new NotSupportedException(); } }
        public InventoryItem Parent { get { throw new NotSupportedException(); } }
        public SharesLevel CpuSharesLevel { get { throw new NotSupportedException(); } }
        public int NumCpuShares { get { throw new NotSupportedException(); } }
        public long CpuReservationMHz { get { throw new NotSupportedException(); } }
        public bool CpuExpandableReservation { get { throw new NotSupportedException(); } }
        public long CpuLimitMHz { get { throw new NotSupportedException(); } }
        public SharesLevel MemSharesLevel { get { throw new NotSupportedException(); } }
        public int NumMemShares { get { throw new NotSupportedException(); } }
        public decimal MemReservationMB { get { throw new NotSupportedException(); } }
        public decimal MemReservationGB { get { throw new NotSupportedException(); } }
        public bool MemExpandableReservation { get { throw new NotSupportedException(); } }
        public decimal MemLimitMB { get { throw new NotSupportedException(); } }
        public decimal MemLimitGB { get { throw new NotSupportedException(); } }
    }

    /// <summary>
    /// vApp placeholder; ObtainExportLease throws like the getters, so no lease can be obtained
    /// through it.
    /// </summary>
    internal class DefaultVAppValue : DefaultContainerValue, VAppInterop
    {
        public static readonly DefaultVAppValue Instance = new DefaultVAppValue();
        public static readonly DefaultVAppValue[] ArrayInstance = new DefaultVAppValue[] { new DefaultVAppValue() };

        private DefaultVAppValue() { }
        public ManagedObjectReference ObtainExportLease() { throw new NotSupportedException(); }
        public string ParentId { get { throw new NotSupportedException(); } }
        public InventoryItem Parent { get { throw new NotSupportedException(); } }
        public VAppStatus Status { get { throw new NotSupportedException(); } }
        public int NumCpuShares { get { throw new NotSupportedException(); } }
        public long CpuReservationMhz { get { throw new NotSupportedException(); } }
        public bool CpuExpandableReservation { get { throw new NotSupportedException(); } }
        public long CpuLimitMhz { get { throw new NotSupportedException(); } }
        public SharesLevel CpuSharesLevel { get { throw new NotSupportedException(); } }
        public int NumMemShares { get { throw new NotSupportedException(); } }
        public long MemReservationMB { get { throw new NotSupportedException(); } }
        public decimal MemReservationGB { get { throw new NotSupportedException(); } }
        public bool MemExpandableReservation { get { throw new NotSupportedException(); } }
        public long MemLimitMB { get { throw new NotSupportedException(); } }
        public decimal MemLimitGB { get { throw new NotSupportedException(); } }
        public SharesLevel MemSharesLevel { get { throw new NotSupportedException(); } }
    }

    /// <summary>
    /// Folder placeholder; the IsChildType flags and Type throw rather than answer false or a
    /// default folder type.
    /// </summary>
    internal class DefaultFolderValue : DefaultContainerValue, FolderInterop
    {
        public static readonly DefaultFolderValue Instance = new DefaultFolderValue();
        public static readonly DefaultFolderValue[] ArrayInstance = new DefaultFolderValue[] { new DefaultFolderValue() };

        private DefaultFolderValue() { }
        public string ParentId { get { throw new NotSupportedException(); } }
        public InventoryItem Parent { get { throw new NotSupportedException(); } }
        public bool IsChildTypeVm { get { throw new NotSupportedException(); } }
        public bool IsChildTypeComputeResource { get { throw new NotSupportedException(); } }
        public bool IsChildTypeDatacenter { get { throw new NotSupportedException(); } }
        public bool IsChildTypeDatastore { get { throw new NotSupportedException(); } }
        public FolderType Type { get { throw new NotSupportedException(); } }
    }

    /// <summary>
    /// Datacenter placeholder; GetHostFolder and GetVmFolder throw instead of returning folders, so
    /// navigation from it stops at the first step.
    /// </summary>
    internal class DefaultDatacenterValue : DefaultContainerValue, DatacenterInterop
    {
        public static readonly DefaultDatacenterValue Instance = new DefaultDatacenterValue();
        public static readonly DefaultDatacenterValue[] ArrayInstance = new DefaultDatacenterValue[] { new DefaultDatacenterValue() };

        private DefaultDatacenterValue() { }
        public string DatastoreFolderId { get { throw new NotSupportedException(); } }
        public string ParentFolderId { get { throw new NotSupportedException(); } }
        /// <summary>
        /// Folder resolves to the Types.V1.Inventory type through the alias at the top, while the
        /// two folder getters below are typed as FolderInterop.
        /// </summary>
        public Folder ParentFolder { get { throw new NotSupportedException(); } }
        public FolderInterop GetHostFolder() { throw new NotSupportedException(); }
        public FolderInterop GetVmFolder() { throw new NotSupportedException(); }
    }
}
