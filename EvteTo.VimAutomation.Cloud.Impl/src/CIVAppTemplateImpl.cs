/*
 * Wraps a vApp template. Most of its properties are plain values fixed by the constructor and
 * never refreshed. Only ExtensionData is lazy: while its field is null, reading it fetches the
 * VAppTemplate view by Href through the connectivity service's ViewClient. Description,
 * CustomizeOnInstantiate and StorageLease are all derived from that view, so reading any of them
 * can trigger the fetch. If the fetch throws a CIException, ExceptionUtil's handler receives it.
 * When the handler returns normally, the view stays null and the next read tries again.
 */
using System;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Impl.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using v = EvteTo.VimAutomation.Cloud.Views;
using Catalog = EvteTo.VimAutomation.Cloud.Types.V1.Catalog;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
    /// <summary>
    /// Class for CIVAppTemplate that wraps the view's VAppTemplate.
    /// </summary>
    class CIVAppTemplateImpl : CIObjectImpl, CIVAppTemplateInterop
    {
        #region Constructors

        public CIVAppTemplateImpl(string id, string name, string description, string distinguishedNameKey,
                                  string href, string type, CIClient client, CIVAppStatus status, bool published, bool goldMaster,
                                  DateTime created, decimal storageUsedGB, Catalog catalog, CIUser owner, OrgVdc organizationVdc)
            : base(id, name, description, distinguishedNameKey, href, type, client)
        {
            _status = status;
            _storageUsedGB = storageUsedGB;
            _owner = owner;
            _catalog = catalog;
            _created = created;
            _isGoldMaster = goldMaster;
            _published = published;
            _orgVdc = organizationVdc;
        }

        #endregion Constructors

        #region Properties

        public object ExtensionData
        {
            get
            {
                // Because the check is on null, a fetch that failed is retried on every read, not
                // just the first.
                if (_extensionData == null)
                {
                    InitializeExtensionData();
                }
                return _extensionData;
            }
        }

        public CIVAppStatus Status
        {
            get { return _status; }
        }
        
        public bool Published
        {
            get { return _published; }
        }

        public bool IsGoldMaster
        {
            get { return _isGoldMaster; }
        }
        
        public DateTime Created
        {
            get { return _created; }
        }

        public decimal StorageUsedGB
        {
            get { return _storageUsedGB; }
        }

        public Catalog Catalog
        {
            get { return _catalog; }
        }

        public CIUser Owner
        {
            get { return _owner; }
        }

        public OrgVdc OrgVdc
        {
            get { return _orgVdc; }
        }

        /// <summary>
        /// If this property is read before "CIVAppTemplate" is retrieved from cloud, then it would do an extra call to cloud to
        /// get the information back.
        /// </summary>
        public bool CustomizeOnInstantiate
        {
            get
            {
                // When the view is unavailable, the getter returns the last cached value, which
                // defaults to false.
                var view = (VAppTemplate)ExtensionData;
                if (view != null)
                {
                    // Recomputed from the view on every read in which the view is available.
                    _customizeOnInstantiate = VAppTemplateServiceImpl.IsCustomizeOnInstantiate(view);
                }
                return _customizeOnInstantiate;
            }
        }

        public override string Description
        {
            // Reads only from the view, so it returns null when the view cannot be fetched. The
            // description passed to the constructor is not used by this getter.
            get { return ((VAppTemplate) ExtensionData)?.Description; }
        }

        public TimeSpan? StorageLease
        {
            get
            {
                TimeSpan? ts = null;
                // Only the first read here can trigger a fetch; the cast inside the loop reads the
                // cached view.
                if (ExtensionData != null)
                {
                    foreach (OvfEnvelopeSection section in ((VAppTemplate)ExtensionData).Section)
                    {
                        var leaseSettingsSection = section as LeaseSettingsSection;
                        if (leaseSettingsSection != null)
                        {
                            // The first LeaseSettingsSection that has a value wins; sections
                            // without a value are skipped.
                            if (leaseSettingsSection.StorageLeaseInSeconds.HasValue)
                            {
                                int sec = leaseSettingsSection.StorageLeaseInSeconds.Value;
                                // For example, 7776000 seconds gives a lease of 90 days, while 0
                                // gives null. Null is also returned when no section carries a
                                // value.
                                ts = (sec != 0) ? (TimeSpan?)TimeSpan.FromSeconds(sec) : null;
                                break;
                            }
                        }
                    }
                }
                return ts;
            }
        }
        #endregion Properties

        #region Initialization

        private void InitializeExtensionData()
        {
            try
            {
                // Href here is the base class property, since this class does not override it.
                _extensionData = CIClient.ConnectivityService.ViewClient.GetView<VAppTemplate>(Href);
            }
            catch (CIException ex)
            {
                ExceptionUtil.HandleAccessViolationExeptionInLazyInitializedIObjects(ex);
            }
        }


        #endregion Initialization

        #region Fields

        private CIVAppStatus _status;
        private bool _published;
        private bool _isGoldMaster;
        private DateTime _created;
        private decimal _storageUsedGB;
        private OrgVdc _orgVdc;
        private readonly Catalog _catalog;
        private CIUser _owner;
        private VAppTemplate _extensionData;
        #endregion Fields

        #region static members

        internal static ApiTypeInfo ApiTypeInfo
        {
            get { return _apiTypeInfo; }
        }
        /// <summary>
        /// Pairs this type with the "urn:vcloud:vapptemplate" id type name.
        /// </summary>
        private static readonly ApiTypeInfo _apiTypeInfo = new ApiTypeInfo(typeof(CIVAppTemplateImpl),
                                                                           "urn:vcloud:vapptemplate");
        #endregion static members

        #region Obsolete Fields

        /// <summary>
        /// Caches the last value that CustomizeOnInstantiate derived from the view.
        /// </summary>
        private bool _customizeOnInstantiate;

        #endregion Obsolete Fields
    }
}
