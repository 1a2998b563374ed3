/*
 * Represents an iSCSI static target. It adds the target's own iSCSI name and an internal, typed
 * handle on the raw HostInternetScsiHbaStaticTarget to the shared data kept by IScsiHbaTargetImpl.
 * The static target object is passed to the base as untyped extension data and kept here as well,
 * so ExtensionData and StaticTarget refer to the same instance.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage
{
    #region Namespaces

    using EvteTo.Vim;    
    using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.Provider;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Utility.Provider;
    using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
    using EvteTo.VimAutomation.ViCore.Interop.V1;

    #endregion

    /// <summary>
    /// Implements IScsiHbaStaticTarget
    /// </summary>
    public class IScsiHbaStaticTargetImpl : IScsiHbaTargetImpl, IScsiHbaStaticTargetInterop
    {
        #region Type data members

        /// <summary>
        /// This is the target's iSCSI name, separate from the adapter's iScsiHbaName, which the
        /// base class stores.
        /// </summary>
        private readonly string _iScsiName;
        
        /// <summary>
        /// Same instance as the base ExtensionData, kept with its concrete type for internal
        /// callers.
        /// </summary>
        private readonly HostInternetScsiHbaStaticTarget _staticTarget;
         
        #endregion

        #region Public properties
        public string IScsiName  
        {
            get { return _iScsiName; }
        }
            
        
        internal HostInternetScsiHbaStaticTarget StaticTarget
        {
            get{
                return _staticTarget; 
            }
        }

        #endregion    

        #region Type definitions
        /// <summary>
        /// Initializes new instance of the IScsiHbaStaticTargetImpl class.
        /// </summary>
        internal IScsiHbaStaticTargetImpl(string address, int? port
            , string iScsiHbaKey
            , IScsiHbaAuthenticationProperties authenticationProperties
            , IScsiHbaTargetType type, string hostId
            , string hostStorageSystemId, string iScsiName
            , string iScsiHbaDevice, string iScsiHbaName
            , VIAutomation client
            , HostInternetScsiHbaStaticTarget staticTarget)
            : base(address, port, iScsiHbaKey, authenticationProperties
                   , type, hostId, hostStorageSystemId, iScsiHbaDevice
                   , iScsiHbaName, client, staticTarget)
        {
            // The Uid built in the base does not include this name, so two static targets with the
            // same address, port and type on one adapter get the same Uid.
            this._iScsiName = iScsiName;
            this._staticTarget = staticTarget;
        }
        
        #endregion

    }
}
