/*
 * Adds read-only string ids for a VM host and a host storage system to iSCSI HBA targets.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage
{
   public partial interface IScsiHbaTargetInterop : IScsiHbaTarget, VIObjectCoreInterop
   {
      string VmHostId { get; }

      string HostStorageSystemId { get; }
   }
}
