/*
 * Constant string keys, each equal to its own name: server, service, resource.
 */
namespace EvteTo.VimAutomation.Cis.Core.Types.V1
{
    public static class DnKeyListCis
    {
        public const string CisServer = "CisServer";
        public const string CisService = "CisService";
        public const string CisResource = "CisResource";
    }
}
