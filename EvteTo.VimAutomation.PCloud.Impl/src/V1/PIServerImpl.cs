/*
 * Represents a connected server as a core object whose state is read live from the client found by
 * connection id, so IsConnected, User, RefCount and SessionSecret reflect the client at each call.
 * The name and the href are both the host of the client's service URI, and Id is overridden to
 * return the connection id. Equality compares connection ids, and == and != handle nulls before
 * they call Equals.
 */
using System;
using System.Diagnostics;
using System.Net.Sockets;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.PCloud.Interop;
using EvteTo.VimAutomation.PCloud.Interop.V1;

namespace EvteTo.VimAutomation.PCloud.Impl.V1
{
    internal class PIServerImpl : PIObjectImpl, PIServerInterop
    {
        #region Constructors

        /// <summary>
        /// The client must already be registered with the client manager before this runs, or the
        /// host lookup fails; the lookup runs twice, once for the name and once for the href. A
        /// host has no '/', so the whole host name becomes the uid segment.
        /// </summary>
        public PIServerImpl(string connectionId) : base(GetServerNameByConnectionId(connectionId), "PIServer", GetServerNameByConnectionId(connectionId), connectionId)
        {
            
        }

        private static string GetServerNameByConnectionId(string connectionId)
        {
            return PIServiceFactory.PICoreService.ClientManager.GetClientByConnectionId(connectionId).ServiceUri.Host;
        }

        #endregion

        #region PIServerInterop Members
        public bool IsConnected
        {
            get { return Client.ConnectivityService.IsConnected; }
        }

        public Uri ServiceUri
        {
            get { return Client.ServiceUri; }
        }

        public string User
        {
            get { return Client.ConnectivityService.LoggedInUser; }
        }

        public int RefCount { get { return Client.RefCount; } }

        public string SessionSecret
        {
            [DebuggerStepThrough]
            get { return Client.ConnectivityService.SessionKey; }
        }

        #endregion

        #region AbstractCIObject Implementation
        private string Href { [DebuggerStepThrough] get { return base.Href; } }
        #endregion

        #region Object Overrides

        public override bool Equals(object obj)
        {
            bool areEqual = false;

            PIServerImpl lhs = obj as PIServerImpl;
            if (lhs != null) {
                // Reading Client through the interface writes an obsolete warning, so each
                // comparison and each hash-code call emits one.
                areEqual = ((PIObjectCoreInterop)lhs).Client.ConnectionId.Equals(this._connectionId);
            }
            return areEqual;
        }

        public override int GetHashCode()
        {
            return ((PIObjectCoreInterop)this).Client.GetHashCode();
        }

        public static bool operator ==(PIServerImpl lhs, PIServerImpl rhs)
        {
            bool result;
            if (lhs is null) {
                if (rhs is null) {
                    result = true;
                } else {
                    result = false;
                }
            } else if (rhs is null) {
                result = false;
            } else {
                result = lhs.Equals(rhs);
            }

            return result;
        }

        public static bool operator !=(PIServerImpl lhs, PIServerImpl rhs)
        {
            return !(lhs == rhs);
        }

        public override string ToString()
        {
            return Name;
        }

        #endregion

        public override string Id { get { return _connectionId; } }
    }
}
