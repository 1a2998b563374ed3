using EvteTo.VimAutomation.Cis.Core.Interop.V1;


namespace EvteTo.VimAutomation.Cis.Core.Impl.V1.Service
{
    /// <summary>
    /// The service CisServiceFactory creates by name: the one client manager of the process.
    /// </summary>
    public class CisCoreComponentServiceImpl : CisCoreComponentServiceInterop
    {
        private readonly CisClientManager _clientManager = new CisClientManagerImpl();

        public CisClientManager ClientManager
        {
            get { return _clientManager; }
        }
    }
}
