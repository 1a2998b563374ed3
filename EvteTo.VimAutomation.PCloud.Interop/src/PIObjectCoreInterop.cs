/*
 * Merges the core, interop and versioned object interfaces, and adds the client that the object
 * belongs to.
 */
namespace EvteTo.VimAutomation.PCloud.Interop.V1
{
    using EvteTo.VimAutomation.PCloud.Types.V1;
    using EvteTo.VimAutomation.Sdk.Interop;
    using EvteTo.VimAutomation.Sdk.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;

    public interface PIObjectCoreInterop : PIObjectCore, VIObjectCoreInterop, VersionedObjectInterop
    {
        PIClient Client { get; }
    }
}
