namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
    using EvteTo.VimAutomation.Cloud.Impl.Resources;
    using EvteTo.VimAutomation.Cloud.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Cloud.Shared;
    using EvteTo.VimAutomation.Sdk.Util10;
    using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

    /// <summary>
    /// Base for all cloud objects. Identity is the Uid, and the client is looked up again from the
    /// connection id on each use instead of being held.
    /// </summary>
    internal abstract class CIObjectCoreImpl : VersionedObjectImpl, CIObjectCoreInterop
    {
        protected string _uid;

        protected readonly string _connectionId;

        protected CIObjectCoreImpl()
        {
        }

        protected CIObjectCoreImpl(CIClient client)
            : this(null, client)
        {
        }

        protected CIObjectCoreImpl(string uid, CIClient client)
        {
            _uid = uid;
            _connectionId = client.ConnectionId;
        }

        protected CIClientImpl CIClient 
        {
             get { 
                // Returns null, or throws from the cast, if the connection has been removed from
                // the client manager; nothing is cached.
                return (CIClientImpl)
                   CIServiceFactory.CICoreService.ClientManager.GetClientByConnectionId(_connectionId); 
             }
        }

        #region CIObjectCoreInterop implementation

        CIClient CIObjectCoreInterop.GetClient()
        {
            // Reaching the client through the interface writes an obsolete warning on every call
            // before it still returns the client.
            MessageHelper.WriteObsoleteWarning(string.Format(Strings.CloudImpl_ClientPropertyNotSupported), true);
            return CIServiceFactory.CICoreService.ClientManager.GetClientByConnectionId(_connectionId);

        }

        string VIObjectCore.Uid
        {
            get
            {
                // Only the explicit interface path warns; internal code reads Uid silently.
                MessageHelper.WriteObsoleteWarning(string.Format(Strings.CloudImpl_UidPropertyNotSupported), true);
                return Uid;
            }
        }
        #endregion

        internal virtual string Uid
        {
            get { return _uid; }
        }

        /// <summary>
        /// Check whether two objects have the same base object
        /// </summary>
        public override bool Equals(object obj)
        {
            // Any VIObjectCore with an equal Uid counts as equal, even one of another type. Two
            // objects whose Uid is null also compare equal. An object given by its name (a string
            // wrapper, whose Uid throws) is not the object itself.
            return (obj is VIObjectCore) && !(obj is EvteTo.VimAutomation.Sdk.Interop.V1.StringWrapper) && Uid == ((VIObjectCore)obj).Uid;
        }

        public override int GetHashCode()
        {
            // This throws when Uid is null, for example on an instance built with the
            // parameterless constructor.
            return Uid.GetHashCode();
        }
    }
}
