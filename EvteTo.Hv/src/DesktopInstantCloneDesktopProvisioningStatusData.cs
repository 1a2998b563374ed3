/*
 * Carries the provisioning state of an instant-clone desktop: the running operation, the current
 * and pending image state strings, and the pending image's parent VM and snapshot. Each property
 * just stores and returns its protected field.
 */
namespace EvteTo.Hv {
    public class DesktopInstantCloneDesktopProvisioningStatusData  {
   protected string _operation ;
      public string Operation {
 set { this._operation = value; }
 get { return this._operation ; }
  }
   protected string _instantClonePendingImageState ;
      public string InstantClonePendingImageState {
 set { this._instantClonePendingImageState = value; }
 get { return this._instantClonePendingImageState ; }
  }
   protected string _instantCloneCurrentImageState ;
      public string InstantCloneCurrentImageState {
 set { this._instantCloneCurrentImageState = value; }
 get { return this._instantCloneCurrentImageState ; }
  }
   /// <summary>
   /// The pending parent VM and snapshot are held both as IDs here and as path strings below. The
   /// setters do not derive one form from the other, so whoever fills this object must set both
   /// forms when both are needed.
   /// </summary>
   protected BaseImageVmId _pendingImageParentVm ;
      public BaseImageVmId PendingImageParentVm {
 set { this._pendingImageParentVm = value; }
 get { return this._pendingImageParentVm ; }
  }
   protected BaseImageSnapshotId _pendingImageSnapshot ;
      public BaseImageSnapshotId PendingImageSnapshot {
 set { this._pendingImageSnapshot = value; }
 get { return this._pendingImageSnapshot ; }
  }
   protected string _pendingImageParentVmPath ;
      public string PendingImageParentVmPath {
 set { this._pendingImageParentVmPath = value; }
 get { return this._pendingImageParentVmPath ; }
  }
   protected string _pendingImageSnapshotPath ;
      public string PendingImageSnapshotPath {
 set { this._pendingImageSnapshotPath = value; }
 get { return this._pendingImageSnapshotPath ; }
  }
   protected DesktopPushImageSettings _pushImageSettings ;
      public DesktopPushImageSettings PushImageSettings {
 set { this._pushImageSettings = value; }
 get { return this._pushImageSettings ; }
  }
    }
}
