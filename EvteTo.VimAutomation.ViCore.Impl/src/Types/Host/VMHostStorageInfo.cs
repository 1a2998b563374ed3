/*
 * Read-only storage configuration of one host: its id, its file-system volumes, a software iSCSI
 * flag and its SCSI LUNs.
 */
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface VMHostStorageInfo : VIObject
   {
      string VMHostId { get; }

      /// <summary>
      /// Both array element types here are fully qualified, because inside Types.Host the short
      /// names would bind to this namespace's own HostFileSystemVolumeInfo and ScsiLun interfaces.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.HostFileSystemVolumeInfo[] FileSystemVolumeInfo { get; }

      bool SoftwareIScsiEnabled { get; }

      EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLun[] ScsiLun { get; }
   }
}
