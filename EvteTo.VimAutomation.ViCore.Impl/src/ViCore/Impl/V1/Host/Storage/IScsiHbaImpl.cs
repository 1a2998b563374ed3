/*
 * Extends the base host bus adapter with iSCSI-specific data: authentication capability and
 * properties, alias and iSCSI name, software-based flag, and current and maximum speeds. The base
 * constructor receives the shared adapter values and the raw HostInternetScsiHba as extension
 * data, so Uid, VMHost lookup and ExtensionData come from HbaImpl unchanged. Authentication
 * properties are held twice: in wrapped form for public callers, and as the raw API object for
 * internal callers. ToString is overridden to show the device alone.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage
{
    #region Namespaces

    using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
    using EvteTo.VimAutomation.ViCore.Interop.V1;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.Provider;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Utility.Provider;
    using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
    
    using EvteTo.Vim;

    #endregion

    internal class IScsiHbaImpl : HbaImpl, IScsiHbaInterop
    {
        private readonly IScsiHbaAuthenticationCapability _authenticationCapability;
        private readonly IScsiHbaAuthenticationProperties _authenticationProperties;
        /// <summary>
        /// Both speed values are nullable, so a speed that was not supplied stays null instead of
        /// 0.
        /// </summary>
        private readonly int? _currentSpeedMb;
        private readonly string _iScsiAlias;
        private readonly string _iScsiName;
        private readonly bool _isSoftwareBased;
        private readonly int? _maxSpeedMb;
        /// <summary>
        /// Kept alongside the wrapped _authenticationProperties so internal code can still reach
        /// the API object; it is exposed only through the internal ApiAuthenticationProperties
        /// property.
        /// </summary>
        private readonly HostInternetScsiHbaAuthenticationProperties _apiAuthenticationProperties;

        /// <summary>
        /// The base constructor runs first, so the Uid and extension data are already set before
        /// the iSCSI fields are assigned; the same client non-null requirement applies.
        /// </summary>
        internal IScsiHbaImpl(int bus, string device, string driver, string key, string model
            , string pci, string status, HbaType type, string vmHostId
            , string hostStorageSystemId
            , IScsiHbaAuthenticationCapability authenticationCapability
            , IScsiHbaAuthenticationProperties authenticationProperties
            , int? currentSpeedMb, string iScsiAlias, string iScsiName
            , bool isSoftwareBased, int? maxSpeedMb
            , string[] scsiLunIds
            , VIAutomation client
            , HostInternetScsiHbaAuthenticationProperties apiAuthenticationProperties
            , HostInternetScsiHba extensionData)
            : base(bus, device, driver, key, model, pci, status, type, vmHostId
                   , hostStorageSystemId, scsiLunIds, client, extensionData)
        {
            this._authenticationCapability = authenticationCapability;
            this._maxSpeedMb = maxSpeedMb;
            this._isSoftwareBased = isSoftwareBased;
            this._iScsiName = iScsiName;
            this._iScsiAlias = iScsiAlias;
            this._currentSpeedMb = currentSpeedMb;
            this._authenticationProperties = authenticationProperties;

            this._apiAuthenticationProperties = apiAuthenticationProperties;
        }

        public IScsiHbaAuthenticationCapability AuthenticationCapability
        {
            get { return _authenticationCapability; }
        }

        public IScsiHbaAuthenticationProperties AuthenticationProperties
        {
            get { return _authenticationProperties; }
        }

        public int? CurrentSpeedMb
        {
            get { return _currentSpeedMb; }
        }

        public string IScsiAlias
        {
            get { return _iScsiAlias; }
        }

        public string IScsiName
        {
            get { return _iScsiName; }
        }

        public bool IsSoftwareBased
        {
            get { return _isSoftwareBased; }
        }

        public int? MaxSpeedMb
        {
            get { return _maxSpeedMb; }
        }

        internal HostInternetScsiHbaAuthenticationProperties ApiAuthenticationProperties
        {
            get { return _apiAuthenticationProperties; }
        }

        public override string ToString()
        {
            // Replaces the base "device:type:status" text with the device string alone.
            return this.Device;
        }
    }
}
