/*
 * Represents one authenticated connection to a cloud server and bundles the services that work on
 * it. The private constructor creates connectivity, datacenter, instance and billing services,
 * each bound back to this client. The factory then logs in through the connectivity service, and
 * only after that derives the connection id from the client manager. The connection id is the
 * client's identity: ToString returns it, and objects look the client up by it. RefCount is stored
 * here, but the client manager increments it on each connect call that shares this client.
 */
using System;
using System.Diagnostics;
using System.Net.Security;
using EvteTo.VimAutomation.PCloud.Impl.V1.Service;
using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.PCloud.Impl.V1
{
    internal class PIClientImpl : PIClient
    {
        #region Private Fields

        private string _connectionId;

        private readonly ConnectivityServiceImpl _connectivityService;
        private readonly DatacenterServiceImpl _datacenterService;
        private readonly PIInstanceServiceImpl _piInstanceService;
        private readonly BillingServiceImpl _billingService;
        int _refCount;

        #endregion

        #region Factory

        public static PIClientImpl CreatePIClient(string serverName, string userName, string password, RemoteCertificateValidationCallback certificateValidationCallback)
        {
            return CreatePIClient(serverName, userName, password, false, certificateValidationCallback);
        }

        /// <summary>
        /// Login runs before the connection id is set. If ConnectCloudServer throws, the half-built
        /// client is dropped and never gets an id.
        /// </summary>
        public static PIClientImpl CreatePIClient(string serverName, string userName, string password, bool onDemand, RemoteCertificateValidationCallback certificateValidationCallback)
        {
            PIClientImpl client = new PIClientImpl();

            client.ConnectivityService.ConnectCloudServer(serverName, userName, password, onDemand, certificateValidationCallback);
            // The id comes from the server name and user name alone, not from the login result.
            // For example, server "host" with user "Admin" gives a PIServer RDN of "admin@host"
            // under the root DN.
            client._connectionId = PIServiceFactory.PICoreService.ClientManager.GetClientConnectionId(serverName, userName);
            client.OnDemand = onDemand;

            return client;
        }

        private PIClientImpl()
        {
            _connectivityService = new ConnectivityServiceImpl(this);
            _datacenterService = new DatacenterServiceImpl(this);
            _piInstanceService = new PIInstanceServiceImpl(this);
            _billingService = new BillingServiceImpl(this);
        }

        #endregion

        #region PIClient Implementation

        public String ConnectionId
        {
            [DebuggerStepThrough]
            get { return _connectionId; }
        }

        internal ConnectivityServiceImpl ConnectivityService
        {
            get { return _connectivityService; }
        }

        internal bool OnDemand { get; set; }
        // Use explicit interface implementation for PIService properties.
        ConnectivityService PIClient.ConnectivityService { [DebuggerStepThrough] get { return _connectivityService; } }

        public DatacenterService DatacenterService { [DebuggerStepThrough] get { return _datacenterService; } }

        public PIInstanceService PIInstanceService { [DebuggerStepThrough] get { return _piInstanceService; } }

        public BillingService BillingService { [DebuggerStepThrough] get { return _billingService; } }

        #endregion

        public Uri ServiceUri { get { return _connectivityService.ServiceUri; } }

        #region Internal Members

        internal int RefCount { get { return _refCount; } set { _refCount = value; } }
        /// <summary>
        /// The internal RefCount and the interface RefCount both read and write the same field.
        /// </summary>
        int PIClient.RefCount { get { return _refCount; } set { _refCount = value; } }

        public override string ToString()
        {
            return _connectionId;
        }

        #endregion
    }
}
