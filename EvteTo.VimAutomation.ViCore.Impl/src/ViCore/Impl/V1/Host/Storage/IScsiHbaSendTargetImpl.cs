/*
 * Represents an iSCSI send target. All shared target data goes to IScsiHbaTargetImpl, and this
 * class adds only an internal, typed handle on the raw HostInternetScsiHbaSendTarget. The same
 * object is passed to the base as its untyped extension data.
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

    public class IScsiHbaSendTargetImpl : IScsiHbaTargetImpl, IScsiHbaSendTargetInterop
    {
        /// <summary>
        /// Holds the same instance the base stores as ExtensionData, but with its concrete type, so
        /// internal code can use it without casting.
        /// </summary>
        private readonly HostInternetScsiHbaSendTarget _sendTarget;

        internal HostInternetScsiHbaSendTarget SendTarget
        {
            get { return _sendTarget; }
        }

        internal IScsiHbaSendTargetImpl(string address, int? port, string iScsiHbaKey
            , IScsiHbaAuthenticationProperties authenticationProperties
            , IScsiHbaTargetType type, string hostId, string hostStorageSystemId
            , string iScsiHbaDevice, string iScsiHbaName
            , VIAutomation client
            , HostInternetScsiHbaSendTarget sendTarget)
            : base(address, port, iScsiHbaKey, authenticationProperties
                   , type, hostId, hostStorageSystemId, iScsiHbaDevice, iScsiHbaName
                   , client, sendTarget)
        {
            // Assigned after the base constructor has already built the Uid from address, port and
            // type.
            _sendTarget = sendTarget;
        }
    }
}
