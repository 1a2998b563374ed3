/*
 * Has the same four properties as DesktopRebalanceSpec but is a separate class, so neither can be
 * passed where the other is expected.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopRefreshSpec {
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
   /// The array reference is kept as given, not copied.
   /// </summary>
   protected MachineId [] _machines ;
      public MachineId [] Machines {
 set { this._machines = value; }
 get { return this._machines ; }
  }
    }
}
