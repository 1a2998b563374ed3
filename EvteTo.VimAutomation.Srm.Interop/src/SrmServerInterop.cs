/*
 * Combines the SrmServer type with the ViCore and Sdk named-object, core-object and
 * versioned-object interop contracts. It adds access to the underlying client and a begin/end pair
 * of connection-use calls, whose current state IsInUse reports.
 */
using EvteTo.VimAutomation.Srm.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Srm.Interop.V1
{
   public interface SrmServerInterop : SrmServer,
      EvteTo.VimAutomation.ViCore.Interop.V1.NamedObjectInterop,
      EvteTo.VimAutomation.Sdk.Interop.V1.NamedObjectInterop,
      EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop,
      EvteTo.VimAutomation.Sdk.Interop.VersionedObjectInterop
   {
      SrmClientInterop GetClient();

      void BeginConnectionUse();

      void EndConnectionUse(bool force);

      bool IsInUse { get; }
   }
}
