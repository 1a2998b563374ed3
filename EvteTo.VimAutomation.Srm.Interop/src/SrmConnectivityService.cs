/*
 * Declares connection verification and disconnection, plus the server address, port and connected
 * state they apply to.
 */
using EvteTo.VimAutomation.Srm.Types.V1;

namespace EvteTo.VimAutomation.Srm.Interop.V1
{
    public interface SrmConnectivityService
    {
        void TryVerifyIsConnected();

        void Disconnect();

        string ServerAddress { get; }

        int Port { get; }

        bool IsConnected { get; }
    }
}
