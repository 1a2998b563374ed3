/*
 * Declares two formatting wrapper kinds; default value zero is Inventory.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1.Fault;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Utilities
{
    public enum FormattingWrapper
    {
        Inventory,
        Datastore
    }
}
