using EvteTo.VimAutomation.Cloud.Shared;
using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.PCloud.Impl.Resources;
using System.Diagnostics;

namespace EvteTo.VimAutomation.PCloud.Impl.V1
{
    /// <summary>
    /// Base for objects that belong to one connection. They hold the connection id instead of a
    /// client reference, so the client is looked up again on every access.
    /// </summary>
    internal abstract class PIObjectCoreImpl : VersionedObjectImpl, PIObjectCoreInterop
    {
        #region Internal Members
        protected string _uid;
        protected readonly string _connectionId;
        #endregion

        #region Constructors
        protected PIObjectCoreImpl(string connectionId) : this(null, connectionId)
        {
        }

        protected PIObjectCoreImpl(string uid, string connectionId)
        {
            _uid = uid;
            _connectionId = connectionId;
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Returns null when the manager has no client for this connection id. Callers that
        /// dereference it then fail with a NullReferenceException.
        /// </summary>
        protected PIClientImpl Client => (PIClientImpl)PIServiceFactory.PICoreService.ClientManager.GetClientByConnectionId(_connectionId);
        // We want the Client property of the PIObject to be hidden, so we explicitly implement it. 
        PIClient PIObjectCoreInterop.Client
        {
            [DebuggerStepThrough] get
            {
                // Each read writes an obsolete warning before it returns the client.
                MessageHelper.WriteObsoleteWarning(string.Format(Strings.PIObjectCoreImpl_ClientPropertyNotSupported), true);
                return PIServiceFactory.PICoreService.ClientManager.GetClientByConnectionId(_connectionId);
            }
        }

        // PSObject_PropertiesGet: if we want get properties to work, we need to implement the property 
        // with the same name and type in cmdlet Model (not only in cmdlet type)
        string VIObjectCore.Uid
        {
            [DebuggerStepThrough]
            get
            {
                // Each read writes an obsolete warning. Code inside this class reads the internal
                // Uid so that no warning is written.
                MessageHelper.WriteObsoleteWarning(string.Format(
                    Strings.PIObjectCoreImpl_UidPropertyNotSupported), true);
                return Uid;
            }
        }

        internal virtual string Uid => _uid;

        public override bool Equals(object obj)
        {
            // Objects are equal when their Uid strings are equal. This can match objects of
            // different types and connections that share a Uid.
            return obj is VIObjectCore && this.Uid == ((VIObjectCore)obj).Uid;
        }

        public override int GetHashCode()
        {
            // Throws when Uid is null, for example when the base constructor was given no uid.
            return Uid.GetHashCode();
        }
        #endregion
    }
}
