/*
 * Represents an organization virtual data center whose capacity, usage, limit and provisioning
 * values are held in fields and exposed through read-only properties. An object built from only an
 * id and name starts unloaded. The first property read calls Initialize, which asks the client's
 * organization vdc service for the vdc with that id, takes the first returned object and copies
 * its base members and every field of this class into this one. The full constructor instead
 * receives all values at once and marks the object loaded, which is what lets the service's
 * results serve as copy sources. Once loaded, every property read returns the stored field without
 * another service call.
 */
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using SdkErrorHandling = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{

   /// <summary>
   /// Organization virtual data center that loads its capacity, usage and limits in one call the
   /// first time any member is read.
   /// </summary>
   internal class OrgVdcImpl : CIObjectImpl,
                               OrgVdcInterop,
                               EvteTo.VimAutomation.Cloud.Types.V1.OrgVdc
   {
      #region Public members

      private OrgVdcAllocationModel _allocationModel;
      /// <summary>
      /// The nullable fields keep null for any value the full constructor received as null. Nothing
      /// in this class supplies defaults, so the properties pass null straight through to callers.
      /// </summary>
      private bool? _enabled;
      private EvteTo.VimAutomation.Cloud.Types.V1.ProviderVdc _providerVdc;
      private EvteTo.VimAutomation.Cloud.Types.V1.Org _org;
      /// <summary>
      /// CPU values are held as double gigahertz, while the memory and storage values below use
      /// decimal gigabytes. Each keeps the unit its name carries, and no conversion happens
      /// anywhere in this class.
      /// </summary>
      private double? _cpuUsedGhz;
      private double? _cpuLimitGhz;
      private double? _cpuAllocationGhz;
      private double? _cpuOverheadGhz;
      private decimal? _memoryUsedGB;
      private decimal? _memoryLimitGB;
      private decimal? _memoryAllocationGB;
      private decimal? _memoryOverheadGB;
      private decimal? _storageUsedGB;
      private decimal? _storageLimitGB;
      private decimal? _storageAllocationGB;
      private decimal? _storageOverheadGB;
      private int? _vAppCount;
      private OrgVdcStatus? _status;

      #endregion

      #region OrgVdc members

      /// <summary>
      /// Limits and provisioning settings. Like the fields above, they are filled either by the
      /// full constructor or by CopyData during a lazy load.
      /// </summary>
      private EvteTo.VimAutomation.Cloud.Types.V1.NetworkPool _networkPool;
      private int? _networkMaxCount;
      private int? _vmMaxCount;
      private int? _nicMaxCount;
      private int? _vmMemoryGuaranteedPercent;
      private int? _vmCpuGuaranteedPercent;
      /// <summary>
      /// This is the only long field. Per-core CPU speed is kept in megahertz, unlike the gigahertz
      /// CPU totals above.
      /// </summary>
      private long? _vmCpuCoreMHz;
      private bool? _thinProvisioned;
      private bool? _useFastProvisioning;

      /// <summary>
      /// Raw server view of the vdc. It is exposed through ExtensionData typed as object, not as
      /// Vdc.
      /// </summary>
      private Vdc _extensionData;

      #endregion

      /// <summary>
      /// This is registered with typeof(OrgVdcImpl) under the vdc URN. Callers that
      /// read ApiTypeInfo.Type get the organization vdc class.
      /// </summary>
      private static ApiTypeInfo _apiTypeInfo = new ApiTypeInfo(typeof(OrgVdcImpl), "urn:vcloud:vdc");

      #region Constructors
      /// <summary>
      /// Constructor for an unloaded object. Description, href and type reach the base as null, so
      /// even Href and Type need a load before they hold values.
      /// </summary>
      public OrgVdcImpl(string id, string name, EvteTo.VimAutomation.Cloud.Interop.V1.CIClient client) 
         : base(id, name, null, "OrgVdc", null, null, client)
      {
         // Only the id and name are known here, so the first member read fetches the rest by Id.
         IsInitialized = false;
      }

      /// <summary>
      /// Builds a loaded object from values already fetched. Within this class only this
      /// constructor sets IsInitialized to true, so the objects Initialize copies from must have
      /// been built here.
      /// </summary>
      public OrgVdcImpl(string id, string name, string description, 
                        string href, string type,
                        EvteTo.VimAutomation.Cloud.Interop.V1.CIClient client,
                        OrgVdcAllocationModel allocationModel,
                        bool? enabled,
                        EvteTo.VimAutomation.Cloud.Types.V1.ProviderVdc providerVdc,
                        EvteTo.VimAutomation.Cloud.Types.V1.Org organization,
                        double? cpuUsedGhz,
                        double? cpuLimitGhz,
                        double? cpuAllocationGhz,
                        double? cpuOverheadGhz,
                        decimal? memoryUsedGB,
                        decimal? memoryLimitGB,
                        decimal? memoryAllocationGB,
                        decimal? memoryOverheadGB,
                        decimal? storageUsedGB,
                        decimal? storageLimitGB,
                        decimal? storageAllocationGB,
                        decimal? storageOverheadGB,
                        int? vAppCount,
                        OrgVdcStatus? status,
                        Vdc extensionData,
                        EvteTo.VimAutomation.Cloud.Types.V1.NetworkPool networkPool ,
                        int? networkMaxCount,
                        int? vmMaxCount,
                        int? nicMaxCount,
                        int? vmMemoryGuaranteedPercent,
                        int? vmCpuGuaranteedPercent,
                        long? vmCpuCoreMHz,
                        bool? thinProvisioned,
                        bool? useFastProvisioning)
         : base(id, name, description, "OrgVdc", href, type, client)
      {
         // Fields are assigned one to one from the parameters with no checks, so null or
         // out-of-range values are stored exactly as given.
         _allocationModel = allocationModel;
         _enabled = enabled;
         _providerVdc = providerVdc;
         _org = organization;
         _cpuUsedGhz = cpuUsedGhz;
         _cpuLimitGhz = cpuLimitGhz;
         _cpuAllocationGhz = cpuAllocationGhz;
         _cpuOverheadGhz = cpuOverheadGhz;
         _memoryUsedGB = memoryUsedGB;
         _memoryLimitGB = memoryLimitGB;
         _memoryAllocationGB = memoryAllocationGB;
         _memoryOverheadGB = memoryOverheadGB;
         _storageUsedGB = storageUsedGB;
         _storageLimitGB = storageLimitGB;
         _storageAllocationGB = storageAllocationGB;
         _storageOverheadGB = storageOverheadGB;
         _vAppCount = vAppCount;
         _status = status;
         _extensionData = extensionData;
         _networkPool = networkPool;
         _networkMaxCount = networkMaxCount;
         _vmMaxCount = vmMaxCount;
         _nicMaxCount = nicMaxCount;
         _vmMemoryGuaranteedPercent = vmMemoryGuaranteedPercent;
         _vmCpuGuaranteedPercent = vmCpuGuaranteedPercent;
         _vmCpuCoreMHz = vmCpuCoreMHz;
         _thinProvisioned = thinProvisioned;
         _useFastProvisioning = useFastProvisioning;

         // The full constructor marks the object loaded. Initialize(OrgVdcImpl) requires this, so
         // only fully built instances can be copied from.
         this.IsInitialized = true;
      }
      #endregion

      #region Public methods

      /// <summary>
      /// Href and Type have no setter here, so writes in this class go through the base class.
      /// </summary>
      public override string Href
      {
         get
         {
            // Href loads first because the short constructor passes null for it. For example, an
            // object made from id and name alone returns the fetched href here rather than null.
            Initialize();
            return base.Href;
         }
      }

      internal override string Type
      {
         get
         {
            Initialize();
            return base.Type;
         }
      }

      /// <summary>
      /// Every property below follows the same pattern. Initialize returns at once when the object
      /// is loaded and otherwise loads the whole object. The first read of any member therefore
      /// costs one service call, covering all members, and later reads are plain field reads.
      /// </summary>
      public OrgVdcAllocationModel AllocationModel
      {
         get
         {
            Initialize();
            return _allocationModel;
         }
      }

      public bool? Enabled
      {
         get
         {
            Initialize();
            return _enabled;
         }
      }

      public EvteTo.VimAutomation.Cloud.Types.V1.ProviderVdc ProviderVdc
      {
         get
         {
            Initialize();
            return _providerVdc;
         }
      }

      public EvteTo.VimAutomation.Cloud.Types.V1.Org Org
      {
         get
         {
            Initialize();
            return _org;
         }
      }

      public double? CpuUsedGhz
      {
         get
         {
            Initialize();
            return _cpuUsedGhz;
         }
      }

      public double? CpuLimitGhz
      {
         get
         {
            Initialize();
            return _cpuLimitGhz;
         }
      }

      public double? CpuAllocationGhz
      {
         get
         {
            Initialize();
            return _cpuAllocationGhz;
         }
      }

      public double? CpuOverheadGhz
      {
         get
         {
            Initialize();
            return _cpuOverheadGhz;
         }
      }

      public decimal? MemoryUsedGB
      {
         get
         {
            Initialize();
            return _memoryUsedGB;
         }
      }

      public decimal? MemoryLimitGB
      {
         get
         {
            Initialize();
            return _memoryLimitGB;
         }
      }

      public decimal? MemoryAllocationGB
      {
         get
         {
            Initialize();
            return _memoryAllocationGB;
         }
      }

      public decimal? MemoryOverheadGB
      {
         get
         {
            Initialize();
            return _memoryOverheadGB;
         }
      }

      public decimal? StorageUsedGB
      {
         get
         {
            Initialize();
            return _storageUsedGB;
         }
      }

      public decimal? StorageLimitGB
      {
         get
         {
            Initialize();
            return _storageLimitGB;
         }
      }

      public decimal? StorageAllocationGB
      {
         get
         {
            Initialize();
            return _storageAllocationGB;
         }
      }

      public decimal? StorageOverheadGB
      {
         get
         {
            Initialize();
            return _storageOverheadGB;
         }
      }

      public int? VAppCount
      {
         get
         {
            Initialize();
            return _vAppCount;
         }
      }

      public OrgVdcStatus? Status
      {
         get
         {
            Initialize();
            return _status;
         }
      }

      public EvteTo.VimAutomation.Cloud.Types.V1.NetworkPool NetworkPool
      {
         get
         {
            Initialize();
            return _networkPool;
         }
      }

      public int? NetworkMaxCount
      {
         get
         {
            Initialize();
            return _networkMaxCount;
         }
      }

      public int? VMMaxCount
      {
         get
         {
            Initialize();
            return _vmMaxCount;
         }
      }

      public int? NicMaxCount
      {
         get
         {
            Initialize();
            return _nicMaxCount;
         }
      }

      /// <summary>
      /// The property name drops the vm prefix that the field carries; both refer to the same
      /// stored percentage. The same holds for CpuGuaranteedPercent below.
      /// </summary>
      public int? MemoryGuaranteedPercent
      {
         get
         {
            Initialize();
            return _vmMemoryGuaranteedPercent;
         }
      }

      public int? CpuGuaranteedPercent
      {
         get
         {
            Initialize();
            return _vmCpuGuaranteedPercent;
         }
      }

      public long? VMCpuCoreMHz
      {
         get
         {
            Initialize();
            return _vmCpuCoreMHz;
         }
      }

      public bool? ThinProvisioned
      {
         get
         {
            Initialize();
            return _thinProvisioned;
         }
      }

      public bool? UseFastProvisioning
      {
         get
         {
            Initialize();
            return _useFastProvisioning;
         }
      }

      public object ExtensionData
      {
         get
         {
            // The value is returned as object, so a caller that needs the Vdc view must cast it.
            Initialize();
            return _extensionData;
         }
      }

      internal static ApiTypeInfo ApiTypeInfo { [System.Diagnostics.DebuggerStepThrough] get { return _apiTypeInfo; } }
      #endregion

      #region Initialization methods

      protected override void Initialize()
      {
         // This check runs on every property read and keeps reads after a successful load from
         // calling the service again.
         if (IsInitialized)
            return;

         OrgVdcImpl result = null;
         // The loop takes the first result and ignores the rest. An empty result leaves result
         // null, and Initialize(result) then throws NullReferenceException.
         var vdc =  CIClient.OrganizationVdcService.GetOrganizationVdc(new[] { this.Id });
         // The foreach asks the returned sequence for items one at a time. The break after the
         // first item ends the loop, so no further items are requested from the sequence.
         foreach (var orgVdcInterop in vdc)
         {
            // The direct cast throws InvalidCastException if the service returns another
            // OrgVdcInterop implementation.
            result = (OrgVdcImpl) orgVdcInterop;
            break;
         }
         // The overload below first checks that the fetched object is loaded, then copies the base
         // members and this class's fields, in that order.
         Initialize(result);
         // Set only after the copy succeeds, so a failed load leaves the object uninitialized and
         // the next read tries again.
         IsInitialized = true;
      }

      protected void Initialize(OrgVdcImpl vdc)
      {
         // Copying from a half-loaded source would spread its null fields and mark this object
         // loaded, so such a source is rejected.
         if (!vdc.IsInitialized)
            throw new SdkErrorHandling.UnexpectedErrorException(new System.InvalidOperationException("A fully initalized OrgVDC object was expected."));

         // The base class copies its own members first. CopyData then covers only the fields
         // declared in this class, so the two calls together fill the whole object.
         base.Initialize(vdc);
         CopyData(vdc);
      }

      /// <summary>
      /// Every field the full constructor sets must also be copied here, or it is lost when an
      /// object is loaded lazily.
      /// </summary>
      private void CopyData(OrgVdcImpl vdc)
      {
         // Each field is assigned straight from the source object's field rather than through its
         // property. This way, reading the source cannot start another Initialize call.
         _allocationModel= vdc._allocationModel;
         _enabled= vdc._enabled;
         _providerVdc= vdc._providerVdc;
         _org= vdc._org;
         _cpuUsedGhz= vdc._cpuUsedGhz;
         _cpuLimitGhz= vdc._cpuLimitGhz;
         _cpuAllocationGhz= vdc._cpuAllocationGhz;
         _cpuOverheadGhz= vdc._cpuOverheadGhz;
         _memoryUsedGB= vdc._memoryUsedGB;
         _memoryLimitGB= vdc._memoryLimitGB;
         _memoryAllocationGB= vdc._memoryAllocationGB;
         _memoryOverheadGB= vdc._memoryOverheadGB;
         _storageUsedGB= vdc._storageUsedGB;
         _storageLimitGB= vdc._storageLimitGB;
         _storageAllocationGB= vdc._storageAllocationGB;
         _storageOverheadGB= vdc._storageOverheadGB;
         _vAppCount= vdc._vAppCount;
         _status= vdc._status;
         _extensionData= vdc._extensionData;

         // The network pool, limits and provisioning flags follow the usage values;
         // _networkMaxCount is handled separately at the end.
         _networkPool = vdc._networkPool;
         _vmMaxCount = vdc._vmMaxCount;
         _nicMaxCount = vdc._nicMaxCount;
         _vmMemoryGuaranteedPercent = vdc._vmMemoryGuaranteedPercent;
         _vmCpuGuaranteedPercent = vdc._vmCpuGuaranteedPercent;
         _vmCpuCoreMHz = vdc._vmCpuCoreMHz;
         _thinProvisioned = vdc._thinProvisioned;
         _useFastProvisioning = vdc._useFastProvisioning;

         // Counting the assignments here gives twenty-eight, the same as the twenty-eight fields
         // the full constructor sets. A new field therefore needs a line in both places.
         _networkMaxCount = vdc._networkMaxCount;
      }

      #endregion
   }
}
