/*
 * Pairs a DesktopId with an array of DesktopManualVirtualMachinesSpec entries and an optional
 * non-persistence flag.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopManualVirtualMachineDefinition {
   protected DesktopManualVirtualMachinesSpec [] _manualVirtualMachinesSpec ;
      public DesktopManualVirtualMachinesSpec [] ManualVirtualMachinesSpec {
 set { this._manualVirtualMachinesSpec = value; }
 get { return this._manualVirtualMachinesSpec ; }
  }
   protected DesktopId _id ;
      public DesktopId Id {
 set { this._id = value; }
 get { return this._id ; }
  }
   /// <summary>
   /// This is nullable, so a caller can leave the flag unspecified; null is not the same as false.
   /// </summary>
   protected System.Nullable<bool> _isNonPersistentDesktop ;
      public System.Nullable<bool> IsNonPersistentDesktop {
 set { this._isNonPersistentDesktop = value; }
 get { return this._isNonPersistentDesktop ; }
  }
    }
}
