/*
 * Input for a recompose: parent VM and snapshot IDs, plus the same start time, logoff setting,
 * stop flag and MachineId array that DesktopRebalanceSpec and DesktopRefreshSpec carry.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopRecomposeSpec {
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
   /// <summary>
   /// A null start time means none was given. A set value keeps whatever DateTime kind the caller
   /// used.
   /// </summary>
   protected System.Nullable<System.DateTime> _startTime ;
      public System.Nullable<System.DateTime> StartTime {
 set { this._startTime = value; }
 get { return this._startTime ; }
  }
   protected string _logoffSetting ;
      public string LogoffSetting {
 set { this._logoffSetting = value; }
 get { return this._logoffSetting ; }
  }
   protected bool _stopOnFirstError ;
      public bool StopOnFirstError {
 set { this._stopOnFirstError = value; }
 get { return this._stopOnFirstError ; }
  }
   protected MachineId [] _machines ;
      public MachineId [] Machines {
 set { this._machines = value; }
 get { return this._machines ; }
  }
    }
}
