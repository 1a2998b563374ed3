/*
 * A datastore file that is a virtual disk, with capacity in kilobytes, controller type, disk type
 * and extents.
 */
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   public interface DatastoreVMDiskFile : DatastoreFile
   {
      long? CapacityKb { get; }
      string ControllerType { get; }
      DiskType DiskType { get; }
      string [] DiskExtents { get; }
   }
}
