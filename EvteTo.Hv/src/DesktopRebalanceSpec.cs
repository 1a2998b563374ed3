/*
 * Input for a rebalance: an optional start time, a logoff setting string, a stop-on-first-error
 * flag and a MachineId array.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopRebalanceSpec {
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
   /// <summary>
   /// The array is stored by reference without copying. Null and empty are kept as distinct values.
   /// </summary>
   protected MachineId [] _machines ;
      public MachineId [] Machines {
 set { this._machines = value; }
 get { return this._machines ; }
  }
    }
}
