/*
 * Records the last provisioning error text and time, plus optional instant-clone status data, each
 * stored and returned unchanged.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopProvisioningStatusData {
   protected string _lastProvisioningError ;
      public string LastProvisioningError {
 set { this._lastProvisioningError = value; }
 get { return this._lastProvisioningError ; }
  }
   /// <summary>
   /// This is null when no time was set. The DateTime kind is kept as given, so local and UTC times
   /// are not normalized.
   /// </summary>
   protected System.Nullable<System.DateTime> _lastProvisioningErrorTime ;
      public System.Nullable<System.DateTime> LastProvisioningErrorTime {
 set { this._lastProvisioningErrorTime = value; }
 get { return this._lastProvisioningErrorTime ; }
  }
   protected DesktopInstantCloneDesktopProvisioningStatusData _instantCloneProvisioningStatusData ;
      public DesktopInstantCloneDesktopProvisioningStatusData InstantCloneProvisioningStatusData {
 set { this._instantCloneProvisioningStatusData = value; }
 get { return this._instantCloneProvisioningStatusData ; }
  }
    }
}
