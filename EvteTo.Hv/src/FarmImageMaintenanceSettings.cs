/*
 * Pairs a base image VM id with a snapshot id. The two are set independently, so nothing keeps the
 * snapshot matched to that VM.
 */
namespace EvteTo.Hv
{
   public class FarmImageMaintenanceSettings
   {
      protected BaseImageVmId _parentVm;
      protected BaseImageSnapshotId _snapshot;

      public BaseImageVmId ParentVm
      {
         set
         {
            _parentVm = value;
         }
         get
         {
            return _parentVm;
         }
      }

      public BaseImageSnapshotId Snapshot
      {
         set
         {
            _snapshot = value;
         }
         get
         {
            return _snapshot;
         }
      }
   }
}
