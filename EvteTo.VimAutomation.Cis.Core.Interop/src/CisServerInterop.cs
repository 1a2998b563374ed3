using EvteTo.VimAutomation.Cis.Core.Types.V1;


namespace EvteTo.VimAutomation.Cis.Core.Interop.V1
{
    /// <summary>
    /// The server object CisClientManager hands back on connect; its Uid names the connection the
    /// client is found by.
    /// </summary>
    public interface CisServerInterop : CisServer
    {
    }
}
