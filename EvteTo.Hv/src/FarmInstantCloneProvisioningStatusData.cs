/*
 * Holds instant-clone provisioning status. This includes an operation string, pending and current
 * image state strings, and the pending image's VM and snapshot ids together with their paths as
 * strings. It also includes a nested FarmScheduledMaintenanceData. FarmProvisioningStatusData
 * carries this type as one of its members.
 */
namespace EvteTo.Hv
{
   public class FarmInstantCloneProvisioningStatusData
   {
      protected string _operation;
      /// <summary>
      /// Pending and current states are separate strings. Nothing checks that they differ or that
      /// they follow any order.
      /// </summary>
      protected string _instantClonePendingImageState;
      protected string _instantCloneCurrentImageState;
      protected BaseImageVmId _pendingImageParentVm;
      protected BaseImageSnapshotId _pendingImageSnapshot;
      /// <summary>
      /// The path strings are stored apart from the id objects above, so an id and its path can
      /// disagree; nothing here derives one from the other.
      /// </summary>
      protected string _pendingImageParentVmPath;
      protected string _pendingImageSnapshotPath;
      /// <summary>
      /// A nested reference that stays null when no maintenance data was set.
      /// </summary>
      protected FarmScheduledMaintenanceData _scheduledMaintenanceData;

      public string Operation
      {
         set
         {
            _operation = value;
         }
         get
         {
            return _operation;
         }
      }

      public string InstantClonePendingImageState
      {
         set
         {
            _instantClonePendingImageState = value;
         }
         get
         {
            return _instantClonePendingImageState;
         }
      }

      public string InstantCloneCurrentImageState
      {
         set
         {
            _instantCloneCurrentImageState = value;
         }
         get
         {
            return _instantCloneCurrentImageState;
         }
      }

      public BaseImageVmId PendingImageParentVm
      {
         set
         {
            _pendingImageParentVm = value;
         }
         get
         {
            return _pendingImageParentVm;
         }
      }

      public BaseImageSnapshotId PendingImageSnapshot
      {
         set
         {
            _pendingImageSnapshot = value;
         }
         get
         {
            return _pendingImageSnapshot;
         }
      }

      public string PendingImageParentVmPath
      {
         set
         {
            _pendingImageParentVmPath = value;
         }
         get
         {
            return _pendingImageParentVmPath;
         }
      }

      public string PendingImageSnapshotPath
      {
         set
         {
            _pendingImageSnapshotPath = value;
         }
         get
         {
            return _pendingImageSnapshotPath;
         }
      }

      public FarmScheduledMaintenanceData ScheduledMaintenanceData
      {
         set
         {
            _scheduledMaintenanceData = value;
         }
         get
         {
            return _scheduledMaintenanceData;
         }
      }
   }
}
