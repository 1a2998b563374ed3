/*
 * Extends a datastore file with virtual disk details: capacity, controller type, disk type,
 * extents and thin provisioning. The caller supplies all of them at construction, and they are
 * returned as stored, with no lazy loading.
 */
using System;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;


namespace EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement
{
   public class DatastoreVMDiskFileImpl :
      DatastoreFileImpl,
      DatastoreVMDiskFileInterop
   {
      /// <summary>
      /// These nullable fields can hold null, so capacity and the thin flag can be reported as
      /// unknown instead of as a default value.
      /// </summary>
      private long? _capacityKb;
      private string _controllerType;
      private DiskType _diskType;
      private string[] _diskExtents;
      private bool? _thin;

      internal DatastoreVMDiskFileImpl(
         VIAutomation client,
         string name,
         string folderPath,
         string fullName,
         DatastoreItemType itemType,
         long? length,
         DateTime? modifiedTime,
         string datastoreId,
         long? capacityKb,
         string controllerType,
         DiskType diskType,
         string[] diskExtents,
         bool? thin)
         : base(client, name, folderPath, fullName, itemType, length, modifiedTime, datastoreId)
      {
         _capacityKb = capacityKb;
         _controllerType = controllerType;
         _diskType = diskType;
         _diskExtents = diskExtents;
         _thin = thin;
      }

      public long? CapacityKb
      {
         get
         {
            return _capacityKb;
         }
      }
      public string ControllerType
      {
         get
         {
            return _controllerType;
         }
      }
      public DiskType DiskType
      {
         get
         {
            return _diskType;
         }
      }
      /// <summary>
      /// Returns the stored array itself, not a copy.
      /// </summary>
      public string[] DiskExtents
      {
         get
         {
            return _diskExtents;
         }
      }

      /// <summary>
      /// Internal only, so the thin flag is readable inside this assembly but not through the
      /// public interface type.
      /// </summary>
      internal bool? Thin
      {
         get
         {
            return _thin;
         }
      }
   }
}
