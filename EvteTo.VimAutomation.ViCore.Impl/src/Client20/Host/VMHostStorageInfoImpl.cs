/*
 * Declares the storage view of one host: its file system volumes, SCSI LUNs and whether software
 * iSCSI is on, tied to that host by VMHostId.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
using VMInternal = EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage.VMHostStorageInfoImpl;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Helpers;
using EvteTo.VimAutomation.ViCore.Impl.V1.EntityProperty;
using EvteTo.VimAutomation.Client20;


namespace EvteTo.VimAutomation.Client20.Host
{
   public interface VMHostStorageInfoImpl : Types.Host.VMHostStorageInfo, EvteTo.VimAutomation.Types.VIObject
   {
      HostFileSystemVolumeInfo[] FileSystemVolumeInfo { get; }

      /// <summary>
      /// A plain bool, not nullable, so an unreported state cannot be told apart from disabled.
      /// </summary>
      bool SoftwareIScsiEnabled { get; }

      ScsiLun[] ScsiLun { get; }

      string Id { get; }

      string VMHostId { get; }
   }
}
