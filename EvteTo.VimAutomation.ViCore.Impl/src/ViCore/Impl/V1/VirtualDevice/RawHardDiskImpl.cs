/*
 * Exposes a raw-mapped hard disk's device name and LUN UUID, both read once from its backing info.
 * The SCSI canonical name is fetched lazily from the storage service on first read and then cached
 * in the object.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice
{
   using System.Diagnostics;
   using Interop.V1;
   using Interop.V1.VirtualDevice;
   using Types.V1.VirtualDevice;
   using EvteTo.VimAutomation.Client20;
   using EvteTo.Vim;
   using VimClient = EvteTo.VimAutomation.ViCore.Impl.V1.VimClient;

   internal class RawHardDiskImpl : HardDiskImpl, RawHardDisk
   {
      private readonly string _deviceName;

      /// <summary>
      /// This field is not readonly because the ScsiCanonicalName getter fills it in after
      /// construction.
      /// </summary>
      private string _scsiCanonicalName;
      private readonly string _lunUuid;

      // RawHardDisk

      public string DeviceName
      {
         [DebuggerStepThrough]
         get { return _deviceName; }
      }

      public string ScsiCanonicalName
      {
         get
         {
            // The lookup runs only while nothing is cached and a LUN UUID exists. If the service
            // returns null or empty, the next read calls it again. A disk with no LUN UUID always
            // returns whatever this field holds, normally null.
            if (string.IsNullOrEmpty(_scsiCanonicalName) && 
               !string.IsNullOrEmpty(_lunUuid))
            {
               _scsiCanonicalName = 
                  VimClient.StorageService.GetScsiCanonicalNameForRawHardDisk(this);
            }

            return _scsiCanonicalName;
         }
      }

      // RawHardDiskImpl

      internal string LunUuid
      {
         [DebuggerStepThrough]
         get { return _lunUuid; }
      }

      // Constructors

      internal RawHardDiskImpl(VirtualDisk disk, string parentId, VimClient client) : 
         base(disk, parentId, client)
      {
         // A Ver1 raw mapping gives both the device name and the LUN UUID. A Ver2 raw backing
         // gives only the device name, so its ScsiCanonicalName stays null. Any other backing
         // leaves both fields null.
         if (disk.Backing is VirtualDiskRawDiskMappingVer1BackingInfo)
         {
            VirtualDiskRawDiskMappingVer1BackingInfo rawVer1BackingInfo = 
               (VirtualDiskRawDiskMappingVer1BackingInfo)disk.Backing;

            _deviceName = rawVer1BackingInfo.DeviceName;
            _lunUuid = rawVer1BackingInfo.LunUuid;
         }
         else if (disk.Backing is VirtualDiskRawDiskVer2BackingInfo)
         {
            _deviceName = ((VirtualDiskRawDiskVer2BackingInfo)disk.Backing).DeviceName;
         }
      }
   }
}
