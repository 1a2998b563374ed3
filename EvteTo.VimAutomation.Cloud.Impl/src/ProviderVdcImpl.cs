/*
 * Represents a provider vDC with its CPU (GHz), memory and storage (GB) figures, status, enabled
 * flag, highest supported hardware version and raw view data. Objects come from one of three
 * constructors: a full one that marks the object initialized, an id-only one that defers
 * everything to a lookup, and an id/name/type one that marks the object initialized with empty
 * description and href and no figures. While IsInitialized is false, every property getter and
 * conversion method calls Initialize, which takes the first provider vDC the client's
 * ProviderVdcService returns for the id and copies its values. The conversion methods read
 * datastore and resource pool references from the view data and resolve them through
 * VIObjectInteropService.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using System.Management.Automation;
using Datastore = EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore;
using ResourcePool = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.ResourcePool;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
    internal class ProviderVdcImpl : CIObjectImpl,
        ProviderVdcInterop
    {
        #region Constructors

        /// <summary>
        /// The API type info registers typeof(ProviderVdcImpl) together with the provider vDC URN prefix.
        /// </summary>
        private static readonly ApiTypeInfo _apiTypeInfo = new ApiTypeInfo(
            typeof(ProviderVdcImpl), "urn:vcloud:providervdc"
        );

        /// <summary>
        /// Gets the API type info of the object.
        /// </summary>
        internal new static ApiTypeInfo ApiTypeInfo { get { return _apiTypeInfo; } }

        /// <summary>
        /// The capacity figures are nullable; null means no value was supplied, as happens after
        /// the id/name/type constructor.
        /// </summary>
        private double? _cpuAllocatedGHz;

        private double? _cpuTotalGHz;

        private double? _cpuOverheadGHz;

        private double? _cpuUsedGHz;

        /// <summary>
        /// Holds the raw provider vDC view; ToDatastore and ToResourcePool read their vSphere
        /// references from it.
        /// </summary>
        private VELLATROProviderVdc _extensionData;

        private VMVersion _highestSupportedHardwareVersion;

        private bool? _enabled;

        private decimal? _memoryAllocatedGB;

        private decimal? _memoryTotalGB;

        private decimal? _memoryOverheadGB;

        private decimal? _memoryUsedGB;

        private ProviderVdcStatus? _status;

        private decimal? _storageAllocatedGB;

        private decimal? _storageTotalGB;

        private decimal? _storageOverheadGB;

        private decimal? _storageUsedGB;

        /// <summary>
        /// All values are supplied up front, so the object is marked initialized and no lookup
        /// happens on property access.
        /// </summary>
        public ProviderVdcImpl(
            string id,
            string name,
            string description,
            string href,
            string type,
            CIClient client,
            double? cpuAllocatedGHz,
            double? cpuTotalGHz,
            double? cpuOverheadGHz,
            double? cpuUsedGHz,
            VMVersion highestSupportedHardwareVersion,
            bool? enabled,
            decimal? memoryAllocatedGB,
            decimal? memoryTotalGB,
            decimal? memoryOverheadGB,
            decimal? memoryUsedGB,
            ProviderVdcStatus? status,
            decimal? storageAllocatedGB,
            decimal? storageTotalGB,
            decimal? storageOverheadGB,
            decimal? storageUsedGB,
            VELLATROProviderVdc extensionData
        ) : base(
            id, name, description, "ProviderVdc", href, type, client
        )
        {
            _cpuAllocatedGHz = cpuAllocatedGHz;
            _cpuTotalGHz = cpuTotalGHz;
            _cpuOverheadGHz = cpuOverheadGHz;
            _cpuUsedGHz = cpuUsedGHz;
            _highestSupportedHardwareVersion = highestSupportedHardwareVersion;
            _enabled = enabled;
            _memoryAllocatedGB = memoryAllocatedGB;
            _memoryTotalGB = memoryTotalGB;
            _memoryOverheadGB = memoryOverheadGB;
            _memoryUsedGB = memoryUsedGB;
            _status = status;
            _storageAllocatedGB = storageAllocatedGB;
            _storageTotalGB = storageTotalGB;
            _storageOverheadGB = storageOverheadGB;
            _storageUsedGB = storageUsedGB;
            _extensionData = extensionData;
            IsInitialized = true;
        }

        /// <summary>
        /// Description, href and type start as null and IsInitialized is false, so the first
        /// property read fetches the provider vDC by id.
        /// </summary>
        public ProviderVdcImpl(string id, string name, CIClient client)
            : base(id, name, null, "ProviderVdc", null, null, client)
        {
            IsInitialized = false;
        }

        /// <summary>
        /// Marking the object initialized here means Initialize never queries the service, so every
        /// capacity figure, the status, the enabled flag and the extension data stay null.
        /// </summary>
        public ProviderVdcImpl(string id, string name, string type, CIClient client)
            : base(id, name, string.Empty, "ProviderVdc", string.Empty, type, client)
        {
            IsInitialized = true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adopts data from the first item of the service's result and stops enumerating after it;
        /// if nothing is returned, IsInitialized stays false and the next getter queries again.
        /// </summary>
        protected override void Initialize()
        {
            if (IsInitialized)
            {
                return;
            }

            ProviderVdcInterop value = null;
            foreach (ProviderVdcInterop interop in CIClient.ProviderVdcService.GetProviderVdc(new string[] { Id }))
            {
                value = interop;
                break;
            }
            if (value != null)
            {
                // The explicit cast requires the returned interop object to derive from
                // CIObjectImpl, otherwise InvalidCastException is thrown; the common fields are
                // handed to that overload of Initialize before the provider-specific values are
                // copied below.
                Initialize((CIObjectImpl)value);

                _cpuAllocatedGHz = value.CpuAllocatedGHz;

                _cpuTotalGHz = value.CpuTotalGHz;

                _cpuOverheadGHz = value.CpuOverheadGHz;

                _cpuUsedGHz = value.CpuUsedGHz;

                _highestSupportedHardwareVersion = value.HighestSupportedHardwareVersion;

                _enabled = value.Enabled;

                _memoryAllocatedGB = value.MemoryAllocatedGB;

                _memoryTotalGB = value.MemoryTotalGB;

                _memoryOverheadGB = value.MemoryOverheadGB;

                _memoryUsedGB = value.MemoryUsedGB;

                _status = value.Status;

                _storageAllocatedGB = value.StorageAllocatedGB;

                _storageTotalGB = value.StorageTotalGB;

                _storageOverheadGB = value.StorageOverheadGB;

                _storageUsedGB = value.StorageUsedGB;

                // The cast throws InvalidCastException if the returned extension data is not a
                // VELLATROProviderVdc.
                _extensionData = (VELLATROProviderVdc)value.ExtensionData;

                // Set last, so an exception in any of the copies above leaves the object marked
                // uninitialized and a later read retries the lookup.
                IsInitialized = true;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reading Href triggers the lazy fetch like the other getters; the internal setter does
        /// not.
        /// </summary>
        public override string Href
        {
            get
            {
                Initialize();
                return base.Href;
            }

            internal set
            {
                base.Href = value;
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

        public decimal? StorageOverheadGB
        {
            get
            {
                Initialize();
                return _storageOverheadGB;
            }
        }

        public decimal? StorageTotalGB
        {
            get
            {
                Initialize();
                return _storageTotalGB;
            }
        }

        public decimal? StorageAllocatedGB
        {
            get
            {
                Initialize();
                return _storageAllocatedGB;
            }
        }

        public ProviderVdcStatus? Status
        {
            get
            {
                Initialize();
                return _status;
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

        public decimal? MemoryOverheadGB
        {
            get
            {
                Initialize();
                return _memoryOverheadGB;
            }
        }

        public decimal? MemoryTotalGB
        {
            get
            {
                Initialize();
                return _memoryTotalGB;
            }
        }

        public decimal? MemoryAllocatedGB
        {
            get
            {
                Initialize();
                return _memoryAllocatedGB;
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

        public VMVersion HighestSupportedHardwareVersion
        {
            get
            {
                Initialize();
                return _highestSupportedHardwareVersion;
            }
        }

        public double? CpuUsedGHz
        {
            get
            {
                Initialize();
                return _cpuUsedGHz;
            }
        }

        public double? CpuOverheadGHz
        {
            get
            {
                Initialize();
                return _cpuOverheadGHz;
            }
        }

        public double? CpuTotalGHz
        {
            get
            {
                Initialize();
                return _cpuTotalGHz;
            }
        }

        public double? CpuAllocatedGHz
        {
            get
            {
                Initialize();
                return _cpuAllocatedGHz;
            }
        }

        /// <summary>
        /// Exposed as object although the field holds a VELLATROProviderVdc.
        /// </summary>
        public object ExtensionData
        {
            get
            {
                Initialize();
                return this._extensionData;
            }
        }

        #endregion

        #region Conversion methods

        /// <summary>
        /// Resolves the datastore references stored in the extension data; when the reference set
        /// is null or CommonUtil.IsEmpty reports its list empty, an empty list is returned without
        /// calling the service.
        /// </summary>
        public IEnumerable<Datastore> ToDatastore()
        {
            Initialize();
            if (_extensionData.DataStoreRefs != null && !CommonUtil.IsEmpty(_extensionData.DataStoreRefs.VimObjectRef))
            {
                return CIClient.VIObjectInteropService.GetDatastore(_extensionData.DataStoreRefs.VimObjectRef);
            }
            else
            {
                return new List<Datastore>();
            }
        }

        public IEnumerable<ResourcePool> ToResourcePool()
        {
            Initialize();
            IEnumerable<ResourcePool> returnValue;
            // The resource pool set comes from the extension data; a null set or an empty pool
            // array leads to an empty result.
            VELLATROProviderVdcResourcePoolSet resourcePools = _extensionData.GetResourcePools();
            if (resourcePools != null && !CommonUtil.IsEmpty(resourcePools.VELLATROProviderVdcResourcePool))
            {
                // Each pool entry is mapped to its ResourcePoolVimObjectRef in order, so three
                // pool entries give a three-element reference array passed in one service call.
                VimObjectRef[] vimObjectRefs = Array.ConvertAll(resourcePools.VELLATROProviderVdcResourcePool, input => input.ResourcePoolVimObjectRef);
                returnValue = CIClient.VIObjectInteropService.GetResourcePool(vimObjectRefs);
            }
            else
            {
                returnValue = new List<ResourcePool>();
            }
            return returnValue;
        }

        #endregion

    }
}
