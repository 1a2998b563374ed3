namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
    using System.Diagnostics;

    using Types = EvteTo.VimAutomation.Cloud.Types.V1;

    /// <summary>
    /// Base class for Base Client Service interface implementations.
    /// </summary>
    internal class BaseServiceImpl
    {
        // This is the name of the system organization.
        public const string SystemOrganizationName = "System";

        // Instance of the CI client used for server communication.
        private readonly CIClientImpl _client;

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseServiceImpl" /> class.
        /// </summary>
        /// <param name="client"><see cref="CIClientImpl" /> instance.</param>
        public BaseServiceImpl(CIClientImpl client)
        {
            // Stored without a null check; a null client fails later, on first use.
            _client = client;
        }

        /// <summary>
        /// Gets the client object.
        /// </summary>
        protected CIClientImpl Client
        {
            // Keeps the debugger from stepping into this trivial getter.
            [DebuggerStepThrough]
            get
            {
                return _client;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the client is a system administrator.
        /// </summary>
        protected bool IsSysAdmin
        {
            [DebuggerStepThrough]
            get
            {
                // Compared only with SystemAdministrator, so any other user type yields false. The
                // type is read from the connectivity service on every call, never cached, so it
                // follows the current session.
                return _client.ConnectivityService.CIUserType == Types.CIUserType.SysAdmin;
            }
        }
    }
}
