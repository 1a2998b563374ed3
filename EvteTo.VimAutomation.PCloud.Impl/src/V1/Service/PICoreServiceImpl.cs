using EvteTo.VimAutomation.PCloud.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using Strings = EvteTo.VimAutomation.PCloud.Impl.Resources.Strings;

namespace EvteTo.VimAutomation.PCloud.Impl.V1.Service
{
    /// <summary>
    /// Implementation of PICoreService interface, which
    /// provides function for establishing PI connections.
    /// </summary>
    public class PICoreServiceImpl
        : PICoreServiceInterop, ComponentServiceInterop
    {
        #region Fields

        /// <summary>
        /// Client manager object. Manages existing connections and supports querying them.
        /// </summary>
        private readonly ClientManager _clientManager;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public PICoreServiceImpl()
        {
            // Each service instance owns its own client manager, created once and never replaced.
            _clientManager = new ClientManagerImpl();
        }

        #endregion

        #region PICoreService Members

        /// <summary>
        /// Gets the PIClientManagerInterop object
        /// </summary>
        public ClientManager ClientManager
        {
            // Stepping in the debugger skips this trivial getter.
            [System.Diagnostics.DebuggerStepThrough]
            get { return _clientManager; }
        }

        #endregion

        #region ComponentService Members

        public string Name
        {
            // A fixed name identifies this component to the component framework.
            get { return "PICoreService"; }
        }
        #endregion
    }
}
