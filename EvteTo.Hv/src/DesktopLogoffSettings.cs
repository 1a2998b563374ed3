/*
 * Groups logoff and after-logoff machine policies for a desktop as plain properties over protected
 * fields. The policy fields are free strings. The numeric fields are nullable ints with no range
 * check, so a value such as a negative minute count is stored as given.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopLogoffSettings {
   protected string _powerPolicy ;
      public string PowerPolicy {
 set { this._powerPolicy = value; }
 get { return this._powerPolicy ; }
  }
   protected string _automaticLogoffPolicy ;
      public string AutomaticLogoffPolicy {
 set { this._automaticLogoffPolicy = value; }
 get { return this._automaticLogoffPolicy ; }
  }
   /// <summary>
   /// Null means no value was supplied; 0 is a real value and stays distinct from null.
   /// </summary>
   protected System.Nullable<int> _automaticLogoffMinutes ;
      public System.Nullable<int> AutomaticLogoffMinutes {
 set { this._automaticLogoffMinutes = value; }
 get { return this._automaticLogoffMinutes ; }
  }
   /// <summary>
   /// Plain bools default to false when the object is built without setting them, so an unset flag
   /// reads the same as an explicit false.
   /// </summary>
   protected bool _allowUsersToResetMachines ;
      public bool AllowUsersToResetMachines {
 set { this._allowUsersToResetMachines = value; }
 get { return this._allowUsersToResetMachines ; }
  }
   protected bool _allowMultipleSessionsPerUser ;
      public bool AllowMultipleSessionsPerUser {
 set { this._allowMultipleSessionsPerUser = value; }
 get { return this._allowMultipleSessionsPerUser ; }
  }
   protected string _deleteOrRefreshMachineAfterLogoff ;
      public string DeleteOrRefreshMachineAfterLogoff {
 set { this._deleteOrRefreshMachineAfterLogoff = value; }
 get { return this._deleteOrRefreshMachineAfterLogoff ; }
  }
   protected string _refreshOsDiskAfterLogoff ;
      public string RefreshOsDiskAfterLogoff {
 set { this._refreshOsDiskAfterLogoff = value; }
 get { return this._refreshOsDiskAfterLogoff ; }
  }
   protected System.Nullable<int> _refreshPeriodDaysForReplicaOsDisk ;
      public System.Nullable<int> RefreshPeriodDaysForReplicaOsDisk {
 set { this._refreshPeriodDaysForReplicaOsDisk = value; }
 get { return this._refreshPeriodDaysForReplicaOsDisk ; }
  }
   /// <summary>
   /// This is stored as a whole number with no bound, so 150 is kept as is.
   /// </summary>
   protected System.Nullable<int> _refreshThresholdPercentageForReplicaOsDisk ;
      public System.Nullable<int> RefreshThresholdPercentageForReplicaOsDisk {
 set { this._refreshThresholdPercentageForReplicaOsDisk = value; }
 get { return this._refreshThresholdPercentageForReplicaOsDisk ; }
  }
    }
}
