/*
 * Server connection contract adding a reference count and a port that may be absent.
 */
namespace EvteTo.VimAutomation.Cis.Core.Types.V1
{
    using EvteTo.VimAutomation.Sdk.Types.V1;

    public interface CisServer : VIConnection, VIObject, CisExtensionData
    {
        int  RefCount { get; }

        int? Port     { get; }
    }
}
