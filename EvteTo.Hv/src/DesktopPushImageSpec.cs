/*
 * Combines a parent VM ID, a snapshot ID and a DesktopPushImageSettings object; all three start
 * null and are set independently.
 */
namespace EvteTo.Hv {
    public class DesktopPushImageSpec {
   protected BaseImageVmId _parentVm ;
      public BaseImageVmId ParentVm {
 set { this._parentVm = value; }
 get { return this._parentVm ; }
  }
   protected BaseImageSnapshotId _snapshot ;
      public BaseImageSnapshotId Snapshot {
 set { this._snapshot = value; }
 get { return this._snapshot ; }
  }
   protected DesktopPushImageSettings _settings ;
      public DesktopPushImageSettings Settings {
 set { this._settings = value; }
 get { return this._settings ; }
  }
    }
}
