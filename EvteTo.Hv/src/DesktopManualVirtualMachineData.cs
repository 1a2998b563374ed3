/*
 * Holds one manual VM's name, user name, SID string and a list of error strings, each stored and
 * returned as is.
 */
namespace EvteTo.Hv {
    public class DesktopManualVirtualMachineData {
   protected string _vmName ;
      public string VmName {
 set { this._vmName = value; }
 get { return this._vmName ; }
  }
   protected string _userName ;
      public string UserName {
 set { this._userName = value; }
 get { return this._userName ; }
  }
   protected string _sid ;
      public string Sid {
 set { this._sid = value; }
 get { return this._sid ; }
  }
   /// <summary>
   /// Null and an empty array are distinct states, and the setter keeps whichever it is given.
   /// </summary>
   protected string [] _manualVirtualMachineErrors ;
      public string [] ManualVirtualMachineErrors {
 set { this._manualVirtualMachineErrors = value; }
 get { return this._manualVirtualMachineErrors ; }
  }
    }
}
