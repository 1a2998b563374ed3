/*
 * Defines a callback signature that takes an NfcLease and returns nothing.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Types.Host.Storage;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage
{
   internal delegate void NfcLeaseTask(NfcLease lease);
}
