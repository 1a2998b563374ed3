/*
 * Models a cloud vApp that can hold three levels of loaded data, tracked by two flags.
 * IsInitialized means every field is present. _isQueryRecordInitialized means the query-record
 * fields are present: enabled, size, CPU, memory, maintenance mode, owner and org. Getters for
 * those fields load only when that flag is false. Status, Shared, the leases and ExtensionData
 * always call Initialize, which returns at once when fully loaded. Initialize either completes a
 * query record from the vApp view fetched by href, or fetches the whole vApp by id, then copies
 * the loaded fields in.
 */
using System;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   /// <summary>
   /// A Cloud API vApp object.
   /// </summary>
   /// <remarks>
   /// There are several scenario that are supported by this class.
   /// 1. Query scenario where query is for Max/Current dataset.
   ///    Members will be initialized on every call without hitting server.
   /// 2. Query scenario where query is for AllFields dataset.
   ///    CIVAppImpl will fetch the details on demand.
   /// 3. Query for vApp Xml.
   ///    From Json query, objects are created only for href.
   /// </remarks>
   internal class CIVAppImpl : CIObjectImpl, CIVAppInterop
   {
      #region Fields

      /// <summary>
      /// Pairs this type with the urn:vcloud:vapp identifier.
      /// </summary>
      private static readonly ApiTypeInfo _apiTypeInfo = new ApiTypeInfo(typeof(CIVAppImpl), "urn:vcloud:vapp");

      /// <summary>
      /// The raw VApp view. Only a full load or the full query constructor fills it.
      /// </summary>
      private VApp _extensionData;
      private bool? _enabled;
      private CIVAppStatus _status;
      private decimal? _sizeGB;
      private double? _cpuCount;
      private decimal? _memoryAllocationMB;
      private bool? _inMaintenanceMode;
      private CIUser _owner;
      private Org _org;
      private bool? _shared;
      /// <summary>
      /// Lease durations. Null means either no lease value or a zero lease.
      /// </summary>
      private TimeSpan? _storageLease;
      private TimeSpan? _runtimeLease;
      /// <summary>
      /// True once the query-record fields are filled, either by a query constructor or by a
      /// successful Initialize.
      /// </summary>
      private bool _isQueryRecordInitialized;

      #endregion Fields

      internal static ApiTypeInfo ApiTypeInfo
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _apiTypeInfo; }
      }

      #region methods

      /// <summary>
      /// Get Lease information from vApp.
      /// </summary>
      /// <param name="vApp">vApp object to extract the lease information.</param>
      /// <param name="storageLease">Storage lease duration fetched from server else null.</param>
      /// <param name="runtimeLease">Runtime lease duration fetched from server else null.</param>
      internal static void GetLeaseInformation(VApp vApp, out TimeSpan? storageLease, out TimeSpan? runtimeLease)
      {
         // Both outputs start as null, so a vApp with no sections, or no lease section, reports no
         // leases.
         storageLease = null;
         runtimeLease = null;
         if (vApp.Section == null)
         {
            return;
         }

         LeaseSettingsSection leaseSection = null;
         // Only the first LeaseSettingsSection is used; any later ones are ignored.
         foreach (var section in vApp.Section)
         {
            leaseSection = section as LeaseSettingsSection;
            if (leaseSection != null)
            {
               break;
            }
         }

         // Each lease is read only when the section has that value; a missing value leaves its
         // output null.
         if (leaseSection != null && leaseSection.StorageLeaseInSeconds.HasValue)
         {
            // A zero lease becomes null rather than a zero TimeSpan. For example, 3600 seconds
            // gives a one-hour TimeSpan and 0 gives null.
            storageLease = leaseSection.StorageLeaseInSeconds.Value == 0 ? null as TimeSpan?
                                                                            : new TimeSpan(0, 0, leaseSection.StorageLeaseInSeconds.Value);
         }

         if (leaseSection != null && leaseSection.DeploymentLeaseInSeconds.HasValue)
         {
            runtimeLease = leaseSection.DeploymentLeaseInSeconds.Value == 0 ? null as TimeSpan?
                                                                               : new TimeSpan(0, 0, leaseSection.DeploymentLeaseInSeconds.Value);
         }
      }

      protected override void Initialize()
      {
         if (IsInitialized)
         {
            return;
         }

         CIVAppImpl tempVApp = null;
         // A query record already has the summary fields, so only the full view is fetched by href
         // and combined with them.
         if(_isQueryRecordInitialized)
         {
            VApp view = CIClient.ConnectivityService.ViewClient.GetView<VApp>(this.Href);

            // The vApp service decides sharing from the fetched view.
            bool? shared = CIClient.VAppService.IsVAppShared(view);
            // A missing status in the view becomes CIVAppStatus.Unknown.
            CIVAppStatus status = (CIVAppStatus)(view.Status ?? (int)CIVAppStatus.Unknown);
            TimeSpan? storageLease;
            TimeSpan? runtimeLease;

            GetLeaseInformation(view, out storageLease, out runtimeLease);

            // Builds a temporary, fully initialized vApp from the cached query values plus the
            // view's description, status, sharing, leases and the view itself. CopyData can then
            // take everything from one instance.
            tempVApp = new CIVAppImpl(Id, 
                                       Name, 
                                       view.Description, 
                                       Href,
                                       Type,
                                       CIClient,
                                       _enabled, 
                                       status, 
                                       _sizeGB, 
                                       _cpuCount, 
                                       _memoryAllocationMB, 
                                       _inMaintenanceMode, 
                                       _owner, 
                                       _org, 
                                       shared, 
                                       storageLease,
                                       runtimeLease,
                                       view);
         }
         else
         {
            // An href-only vApp is fetched by id through the vApp service, and the resulting
            // stream is collected into an array.
            CIVAppInterop[] result = CommonUtil.CollectStreamToArray<CIVAppInterop>(CIClient.VAppService.GetCloudVApp(new string[] { Id }));
            // If there is not exactly one result, or the result is not a CIVAppImpl, tempVApp
            // stays null.
            if (result != null && result.Length == 1)
            {
               tempVApp = result[0] as CIVAppImpl;
            }
         }

         // When nothing was loaded, both flags stay as they were, so the next getter tries the
         // server again.
         if (tempVApp != null)
         {
            Initialize(tempVApp);
            IsInitialized = true;
            // Both flags are set because a full load also includes the query-record fields.
            _isQueryRecordInitialized = true;
         }
      }

      protected void Initialize(CIVAppImpl value)
      {
         base.Initialize(value);
         CopyData(value);
      }

      /// <summary>
      /// Copies all vApp fields from the loaded instance, including the query-record ones.
      /// </summary>
      private void CopyData(CIVAppImpl value)
      {
         this._enabled = value._enabled;
         this._status = value._status;
         this._sizeGB = value._sizeGB;
         this._cpuCount = value._cpuCount;
         this._memoryAllocationMB = value._memoryAllocationMB;
         this._inMaintenanceMode = value._inMaintenanceMode;
         this._owner = value._owner;
         this._org = value._org;
         this._extensionData = value._extensionData;
         this._shared = value._shared;
         this._storageLease = value._storageLease;
         this._runtimeLease = value._runtimeLease;
      }

      /// <summary>
      /// Serialized constructor for data xml which contains only href to the object
      /// </summary>
      public CIVAppImpl(string id, string name, Cloud.Interop.V1.CIClient client)
         : base(id,  name, null, "CIVApp", null, null, client)
      {
         // Neither flag is set, so any getter triggers a full fetch by id.
         IsInitialized = false;
         _isQueryRecordInitialized = false;
      }

      #region Query Constructors

      /// <summary>
      /// vApp Constructor used by query for Max/Current record where we want to fetch all properties in single query.
      /// </summary>
      public CIVAppImpl(string id, 
                        string name, 
                        string description, 
                        string href, 
                        string type, 
                        Cloud.Interop.V1.CIClient client, 
                        bool? enabled, 
                        CIVAppStatus status, 
                        decimal? sizeGB, 
                        double? cpuCount, 
                        decimal? memoryAllocationMB,
                        bool? inMaintenanceMode, 
                        CIUser owner, 
                        Org organization, 
                        bool? shared, 
                        TimeSpan? storageLease,
                        TimeSpan? runtimeLease, 
                        VApp extensionData)
         : base(id, name, description, "CIVApp", href, type, client)
      {
         _enabled = enabled;
         _shared = shared;
         // The view is kept, so ExtensionData needs no extra fetch.
         _extensionData = extensionData;
         _org = organization;
         _owner = owner;
         _inMaintenanceMode = inMaintenanceMode;
         _memoryAllocationMB = memoryAllocationMB;
         _cpuCount = cpuCount;
         _sizeGB = sizeGB;
         _status = status;
         _storageLease = storageLease;
         _runtimeLease = runtimeLease;
         // Every field is supplied, so no getter ever calls the server.
         IsInitialized = true;
         _isQueryRecordInitialized = true;
      }

      /// <summary>
      /// vApp constructor used by query which contains the metadata available in query.
      /// </summary>
      public CIVAppImpl(string id, 
                        string name, 
                        string href, 
                        string type, 
                        Cloud.Interop.V1.CIClient client,
                        bool? isEnabled, 
                        decimal? sizeGB, 
                        double? cpuCount, 
                        decimal? memoryAllocationMB,
                        bool? isInMaintenanceMode,  
                        CIUserImpl owner, 
                        Org organization)
         : base(id, name, null, "CIVApp", href, type, client)
      {
         _enabled = isEnabled;
         _org = organization;
         _owner = owner;
         _inMaintenanceMode = isInMaintenanceMode;
         _memoryAllocationMB = memoryAllocationMB;
         _cpuCount = cpuCount;
         _sizeGB = sizeGB;
         // The summary fields are present, but Status, Shared, the leases and the extension data
         // are not. Reading any of those fetches the view by href.
         IsInitialized = false;
         _isQueryRecordInitialized = true;
      }
      #endregion Query Constructors

      #endregion methods

      #region Properties

      public override string Href
      {
         get
         {
            // Skipping Initialize for query records matters: in that case Initialize reads Href
            // itself, so loading here would recurse without end.
            if (!_isQueryRecordInitialized)
            {
               Initialize();
            }
            return base.Href;
         }
         internal set
         {
            base.Href = value;
         }
      }

      /// <summary>
      /// Gets the extension data. This should be of type <see cref="EvteTo.VimAutomation.Cloud.Views.VApp"/>
      /// </summary>
      public object ExtensionData
      {
         get
         {
            // ExtensionData, Status, Shared and the leases always call Initialize because only a
            // full load supplies them.
            Initialize();
            return _extensionData;
         }
      }

      /// <summary>
      /// Once _isQueryRecordInitialized is true, query-record getters like this one return cached
      /// values with no server call, even if other fields are still not loaded.
      /// </summary>
      public Boolean? Enabled
      {
         get
         {
            if (!_isQueryRecordInitialized)
            {
               Initialize();
            }
            return _enabled;
         }
      }

      public CIVAppStatus Status
      {
         get
         {
            Initialize();
            return _status;
         }
      }

      public Decimal? SizeGB
      {
         get
         {
            if (!_isQueryRecordInitialized)
            {
               Initialize();
            }
            return _sizeGB;
         }
      }

      public Double? CpuCount
      {
         get
         {
            if (!_isQueryRecordInitialized)
            {
               Initialize();
            }
            return _cpuCount;
         }
      }

      public Decimal? MemoryAllocationMB
      {
         get
         {
            if (!_isQueryRecordInitialized)
            {
               Initialize();
            }
            return _memoryAllocationMB;
         }
      }

      public Decimal? MemoryAllocationGB
      {
         get
         {
            if (!_isQueryRecordInitialized)
            {
               Initialize();
            }

            // Reads MemoryAllocationMB through its getter and converts it with UnitConverter; a
            // null MB value is passed to the converter as is.
            return UnitConverter.ConvertMBToGB(MemoryAllocationMB);
         }
      }

      public Boolean? InMaintenanceMode
      {
         get
         {
            if (!_isQueryRecordInitialized)
            {
               Initialize();
            }
            return _inMaintenanceMode;
         }
      }

      /// <summary>
      /// On an href-only vApp, reading Owner triggers the full fetch by id.
      /// </summary>
      public CIUser Owner
      {
         get
         {
            if (!_isQueryRecordInitialized)
            {
               Initialize();
            }
            return _owner;
         }
      }

      public Org Org
      {
         get
         {
            if (!_isQueryRecordInitialized)
            {
               Initialize();
            }
            return _org;
         }
      }

      public bool? Shared
      {
         get
         {
            // Shared is not part of the query record, so it needs a full load.
            Initialize();
            return _shared;
         }
      }


      public TimeSpan? StorageLease
      {
         get
         {
            Initialize();
            return _storageLease;
         }
      }

      public TimeSpan? RuntimeLease
      {
         get
         {
            Initialize();
            return _runtimeLease;
         }
      }
      #endregion Properties

   }
}
