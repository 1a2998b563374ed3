/*
 * Builds a read-only view of a virtual hard disk, either from a disk device the server reports on
 * a machine or from explicit values for a disk that is not attached. The device constructor maps
 * the backing type to a DiskType and a file name, takes the disk mode where the backing has one,
 * and converts that mode to a persistence policy through the device service. CapacityGB is derived
 * from CapacityKB on each read, and IsAttachedToVM records which constructor built the object.
 */
using System;
using System.Diagnostics;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice
{
   internal class HardDiskImpl : VirtualDeviceImpl, HardDiskInterop
   {
      private PersistencePolicy _persistence;
      private DiskType _diskType;
      private string _filename;
      private long _capacityKB;
      private bool _isAttachedToVM;

      public PersistencePolicy Persistence { [DebuggerStepThrough] get { return _persistence; } }

      public DiskType DiskType { [DebuggerStepThrough] get { return _diskType; }  }

      public string Filename { [DebuggerStepThrough] get { return _filename; } }

      public long CapacityKB { [DebuggerStepThrough] get { return _capacityKB; } }

      public decimal CapacityGB { [DebuggerStepThrough] get { return UnitConverter.ConvertKBToGB(CapacityKB); } }

      /// <summary>
      /// Determines if the HardDisk is attached to a VM.
      /// Only attached HardDisks support certain operations.
      /// </summary>
      internal bool IsAttachedToVM { [DebuggerStepThrough] get { return _isAttachedToVM; } }

      /// <summary>
      /// Each backing type below supplies its own file name property. A backing that matches none
      /// of them leaves Filename null and DiskType at its enum default.
      /// </summary>
      internal HardDiskImpl(VirtualDisk disk, string parentId, VimClient client)
         : base(disk, parentId, "HardDisk", client)
      {
         _capacityKB = disk.CapacityInKB;
         // Persistent is the fallback whenever the backing has no disk mode or the mode does not
         // convert. For example, a RawDiskVer2 backing never sets a mode, so it always stays
         // Persistent.
         _persistence = PersistencePolicy.Persistent;
         string mode = null;

         VirtualDeviceBackingInfo backing = disk.Backing;
         if (backing is VirtualDiskRawDiskVer2BackingInfo)
         {
            _diskType = DiskType.RawVirtual;
            _filename = ((VirtualDiskRawDiskVer2BackingInfo)backing).DescriptorFileName;
         }
         else if (backing is VirtualDiskFlatVer1BackingInfo)
         {
            _diskType = DiskType.Flat;
            _filename = ((VirtualDiskFlatVer1BackingInfo)backing).FileName;
            mode = ((VirtualDiskFlatVer1BackingInfo)backing).DiskMode;
         }
         else if (backing is VirtualDiskFlatVer2BackingInfo)
         {
            _diskType = DiskType.Flat;
            _filename = ((VirtualDiskFlatVer2BackingInfo)backing).FileName;
            mode = ((VirtualDiskFlatVer2BackingInfo)backing).DiskMode;
         }
         else if (backing is VirtualDiskRawDiskMappingVer1BackingInfo)
         {
            string compatibilityMode =
               ((VirtualDiskRawDiskMappingVer1BackingInfo)backing).CompatibilityMode;

            // The server's mode string is compared, ignoring case, with the enum member names
            // physicalMode and virtualMode. A value matching neither keeps DiskType at its
            // default, while the file name and mode are still read below.
            if (compatibilityMode.Equals(VirtualDiskCompatibilityMode.physicalMode.ToString(),
                StringComparison.InvariantCultureIgnoreCase))
            {
               _diskType = DiskType.RawPhysical;
            }
            else if (compatibilityMode.Equals(VirtualDiskCompatibilityMode.virtualMode.ToString(),
               StringComparison.InvariantCultureIgnoreCase))
            {
               _diskType = DiskType.RawVirtual;
            }

            _filename = ((VirtualDiskRawDiskMappingVer1BackingInfo)backing).FileName;
            mode = ((VirtualDiskRawDiskMappingVer1BackingInfo)backing).DiskMode;
         }

         // Only a non-null mode is converted, and only a converted value replaces the Persistent
         // fallback.
         if (mode != null)
         {
            PersistencePolicy? virtualDiskPersistencePolicy = VirtualDeviceServiceImpl.ConvertDiskModeToPersistencePolicy(mode);

            if (virtualDiskPersistencePolicy.HasValue)
            {
               _persistence = virtualDiskPersistencePolicy.Value;
            }
         }

         _isAttachedToVM = true;
      }

      /// <summary>
      /// Used for a disk known only by its values rather than by a device object. Every property
      /// comes from the arguments, and IsAttachedToVM is false, so operations limited to attached
      /// disks can tell the two apart.
      /// </summary>
      internal HardDiskImpl(string uid, string name, string parentId, PersistencePolicy persistence,
         DiskType diskType, string filename, long capacityKB, VimClient client)
         : base(uid, name, parentId, "HardDisk", client)
      {
         _persistence = persistence;
         _diskType = diskType;
         _filename = filename;
         _capacityKB = capacityKB;
         _isAttachedToVM = false;
      }
   }
}
