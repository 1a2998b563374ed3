/*
 * Holds a start time, a logoff setting string and a stop-on-first-error flag. The same three
 * fields recur as separate copies in the rebalance, refresh and recompose specs.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopPushImageSettings {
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
    }
}
