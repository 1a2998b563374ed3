/*
 * Component service contract that also exposes the SrmService entry point.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Srm.Interop.V1
{
    public interface SrmServiceInterop : ComponentServiceInterop
    {
        SrmService SrmService { get; }
    }
}
