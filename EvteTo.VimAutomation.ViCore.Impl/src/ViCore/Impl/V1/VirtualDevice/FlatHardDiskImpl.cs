/*
 * Works out how a flat-backed virtual hard disk is stored. One constructor derives the format from
 * the disk's backing info. The other takes the format from the caller, for a disk described by
 * explicit values. The format is computed once and then only read.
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

   internal class FlatHardDiskImpl : HardDiskImpl, FlatHardDiskInterop
   {
      private readonly VirtualDiskStorageFormat _storageFormat;

      // FlatHardDisk

      public VirtualDiskStorageFormat StorageFormat
      {
         [DebuggerStepThrough]
         get { return _storageFormat; }
      }

      internal FlatHardDiskImpl(VirtualDisk disk, string parentId, VimClient client) : 
         base(disk, parentId, client)
      {
         // Thick is the default. It stays Thick for a Ver1 backing that is not split, and for a
         // backing that is neither Ver1 nor Ver2.
         _storageFormat = VirtualDiskStorageFormat.Thick;

         VirtualDeviceBackingInfo backing = disk.Backing;

         if (backing is VirtualDiskFlatVer1BackingInfo)
         {
            // A null Split flag counts as false.
            bool isSplit = ((VirtualDiskFlatVer1BackingInfo) backing).Split ?? false;

            if (isSplit)
            {
               _storageFormat = VirtualDiskStorageFormat.Thick2GB;
            }
         }
         else if (backing is VirtualDiskFlatVer2BackingInfo)
         {
            bool isSplit = ((VirtualDiskFlatVer2BackingInfo)backing).Split ?? false;
            bool isThinProvisioned = ((VirtualDiskFlatVer2BackingInfo)backing).ThinProvisioned ?? false;
            bool eagerlyScrub = ((VirtualDiskFlatVer2BackingInfo)backing).EagerlyScrub ?? false;

            // Split is checked first. A split disk is only ever Thin2GB or Thick2GB, so
            // EagerlyScrub has no effect on it.
            if (isSplit)
            {
               if (isThinProvisioned)
               {
                  _storageFormat = VirtualDiskStorageFormat.Thin2GB;
               }
               else
               {
                  _storageFormat = VirtualDiskStorageFormat.Thick2GB;
               }
            }
            else
            {
               // Thin provisioning is tested before EagerlyScrub. A backing with ThinProvisioned
               // and EagerlyScrub both true therefore yields Thin, not EagerZeroedThick.
               if (isThinProvisioned)
               {
                  _storageFormat = VirtualDiskStorageFormat.Thin;
               }
               else if (eagerlyScrub)
               {
                  _storageFormat = VirtualDiskStorageFormat.EagerZeroedThick;
               }
               else
               {
                  _storageFormat = VirtualDiskStorageFormat.Thick;
               }
            }
         }
      }

      internal FlatHardDiskImpl(string uid, string name, string parentId, 
         PersistencePolicy persistence, DiskType diskType, string filename, 
         long capacityKB, VirtualDiskStorageFormat storageFormat, VimClient client) : 
            base(uid, name, parentId, persistence, diskType, filename, 
                 capacityKB, client)
      {
         // No check is done here. The caller's format is stored as given, even if it disagrees
         // with the other values.
         _storageFormat = storageFormat;
      }
   }
}
