/*
 * Core component service that also gives access to the client manager.
 */
namespace EvteTo.VimAutomation.PCloud.Interop.V1.Service
{
    using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

    public interface PICoreServiceInterop : ComponentServiceInterop
    {
        ClientManager ClientManager { get; }
    }
}
