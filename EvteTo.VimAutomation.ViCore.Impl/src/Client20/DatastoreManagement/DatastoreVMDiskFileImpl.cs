/*
 * Extends the datastore file contract with virtual disk details: capacity, controller type, disk
 * type and the list of extents.
 */
using EvteTo.VimAutomation.Types.DatastoreManagement;

namespace EvteTo.VimAutomation.Client20.DatastoreManagement
{
   using ViCore.Types.V1.DatastoreManagement;
   using ViCore.Types.V1.VirtualDevice;


   /// <summary>
   /// DatastoreFile also arrives through DatastoreFileImpl, so naming it again adds no members.
   /// </summary>
   public interface DatastoreVMDiskFileImpl : DatastoreFileImpl, Types.DatastoreManagement.DatastoreFile
   {
      long? CapacityKb { get; }

      string ControllerType { get; }

      DiskType DiskType { get; }

      string[] DiskExtents { get; }
   }
}
